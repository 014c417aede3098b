namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// A point in the cross-section: X along it, Y the level.
    /// </summary>
    public class PersistablePoint
    {
        public double X { get; set; }

        public double Y { get; set; }
    }
}
