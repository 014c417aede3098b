using Newtonsoft.Json;

namespace SelraNex.Common
{
    /// <summary>
    /// The settings every archive entry is read and written with.
    /// </summary>
    public class JsonFileSettings : JsonSerializerSettings
    {
        public JsonFileSettings()
        {
            Formatting = Formatting.Indented;
        }
    }
}
