/*
 * Gives typed access to the file-persistence status messages; each accessor reads its string
 * through one shared ResourceManager, using the Culture override when it is set.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Text;

namespace SelraNex.Common.Properties
{
    /// <summary>
    /// Looks up localised strings in the embedded resource "SelraNex.Common.Properties.Resources".
    /// If that resource is renamed, every lookup fails.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// Lazy defers building the ResourceManager until the first lookup, and Lazy's default mode
        /// makes that creation thread-safe.
        /// </summary>
        private static Lazy<ResourceManager> _resourceManager = new Lazy<ResourceManager>(
            () => new ResourceManager("SelraNex.Common.Properties.Resources", typeof(Resources).GetTypeInfo().Assembly)
        );

        public static ResourceManager ResourceManager
        {
            get { return _resourceManager.Value; }
        }

        /// <summary>
        /// Null by default, in which case ResourceManager.GetString falls back to the current UI
        /// culture.
        /// </summary>
        private static System.Globalization.CultureInfo _resourceCulture;
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }

        public static string FilePersister_SaveFile_Unsuccessful
        {
            get
            {
                return GetString("FilePersister_SaveFile_Unsuccessful");
            }
        }
        /// <summary>
        /// FilePersister uses this message as a format string, with the temporary file path as its
        /// argument.
        /// </summary>
        public static string FilePersister_MoveTemporaryToTarget_IO_exception
        {
            get
            {
                return GetString("FilePersister_MoveTemporaryToTarget_IO_exception");
            }
        }
        public static string FilePersister_MoveTemporaryToTarget_Unauthorized
        {
            get
            {
                return GetString("FilePersister_MoveTemporaryToTarget_Unauthorized");
            }
        }
        public static string FilePersister_SaveFile_Could_not_delete_temporary_target
        {
            get
            {
                return GetString("FilePersister_SaveFile_Could_not_delete_temporary_target");
            }
        }
        public static string FilePersister_SaveFile_Successful
        {
            get
            {
                return GetString("FilePersister_SaveFile_Successful");
            }
        }
        public static string FilePersister_OpenFile_Unsuccessful
        {
            get
            {
                return GetString("FilePersister_OpenFile_Unsuccessful");
            }
        }
        public static string FilePersister_OpenFile_Successful
        {
            get
            {
                return GetString("FilePersister_OpenFile_Successful");
            }
        }

        /// <summary>
        /// Every accessor routes here; a name absent from the resource yields null rather than an
        /// exception.
        /// </summary>
        private static string GetString(string name)
        {
            return ResourceManager.GetString(name, _resourceCulture);
        }
    }
}
