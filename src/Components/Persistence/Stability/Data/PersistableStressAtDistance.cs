/*
 * Pairs a distance with a stress value.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableStressAtDistance
    {
        public double Distance { get; set; }

        public double Stress { get; set; }
    }
}
