using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// This abstract class represents the waternet line of a persisted waternet.
    /// </summary>
    public abstract class PersistableWaternetLine
    {
        /// <summary>
        /// Base of head and reference lines. Points has no initializer and is null when omitted.
        /// </summary>
        public string Id { get; set; }

        public string Label { get; set; }

        public string Notes { get; set; }

        public IEnumerable<PersistablePoint> Points { get; set; }
    }
}
