/*
 * Abstract IMetaInfo base whose content version is always the constant string "1".
 */
using SelraNex.Components.Persistence.Compatibility;

namespace Components.Persistence.Stability.Data
{
    public abstract class MetaInfo : IMetaInfo
    {
        public string ContentVersion { get => "1"; }
    }
}
