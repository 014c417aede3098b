namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// A slip circle: its center and radius.
    /// </summary>
    public class PersistableCircle
    {
        public PersistablePoint Center { get; set; }

        public double Radius { get; set; }
    }
}
