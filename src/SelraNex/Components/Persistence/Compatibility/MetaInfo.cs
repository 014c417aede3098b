/*
 * Carries the content version of persisted data, which is fixed at "1" for every instance.
 */
namespace SelraNex.Components.Persistence.Compatibility
{
    public class MetaInfo
    {
        public string ContentVersion { get; } = "1";
    }
}
