namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The calculation settings of a stage, read from the calculationsettings directory.
    /// </summary>
    public class PersistableCalculationSettings
    {
        public string Id { get; set; }
    }
}
