/*
 * Extends the base slice with force, Y and angle values for both the left and right sides. Spencer
 * results store these alongside every base slice field.
 */
namespace Components.Persistence.Stability.Data
{
    public class PersistableSpencerSlice : PersistableSlice
    {
        public double LeftForce { get; set; }

        public double LeftForceY { get; set; }

        public double LeftForceAngle { get; set; }

        public double RightForce { get; set; }

        public double RightForceY { get; set; }

        public double RightForceAngle { get; set; }
    }
}
