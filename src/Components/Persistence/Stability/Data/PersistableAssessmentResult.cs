/*
 * Holds the fields shared by calculation results: id, factor of safety, points and slices. Each
 * deriving result chooses the slice type.
 */
using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    public abstract class PersistableAssessmentResult<T> where T : PersistableSlice
    {
        public string Id { get; set; }

        public double FactorOfSafety { get; set; }

        public IEnumerable<PersistablePoint> Points { get; set; }

        public IEnumerable<T> Slices { get; set; }
    }
}
