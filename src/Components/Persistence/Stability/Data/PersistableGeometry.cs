namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The geometry of a stage, read from the geometries directory.
    /// </summary>
    public class PersistableGeometry
    {
        public string Id { get; set; }
    }
}
