/*
 * Declares internal copies of the nullable-analysis attributes in System.Diagnostics.CodeAnalysis;
 * the compiler recognises these by namespace and name, so code in this assembly can annotate
 * nullability.
 */
using System;

#pragma warning disable 1591

namespace System.Diagnostics.CodeAnalysis
{ 

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true)]
    sealed class NotNullAttribute : Attribute
    {
        public NotNullAttribute()
        {
        }
    }

    /// <summary>
    /// NotNullWhen(true) on a parameter states that it is non-null when the method returns true, as
    /// in a TryGet pattern.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
    sealed class NotNullWhenAttribute : Attribute
    {
        public NotNullWhenAttribute(bool returnValue) => ReturnValue = returnValue;

        public bool ReturnValue { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
    sealed class MaybeNullAttribute : Attribute
    {
        public MaybeNullAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = false)]
    sealed class AllowNullAttribute : Attribute
    {
        public AllowNullAttribute()
        {
        }
    }

    /// <summary>
    /// DoesNotReturnIf(false) marks a bool parameter whose false value means the method does not
    /// return, as with an assertion.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    class DoesNotReturnIfAttribute : Attribute
    {
        public DoesNotReturnIfAttribute(bool parameterValue) => ParameterValue = parameterValue;

        public bool ParameterValue { get; }
    }
}
