namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The loads of a stage, read from the loads directory.
    /// </summary>
    public class PersistableLoads
    {
        public string Id { get; set; }
    }
}
