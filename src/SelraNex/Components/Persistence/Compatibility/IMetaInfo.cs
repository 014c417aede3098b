/*
 * Declares a single read-only ContentVersion string for implementers to supply.
 */
namespace SelraNex.Components.Persistence.Compatibility
{
    public interface IMetaInfo
    {
        string ContentVersion { get; }
    }
}
