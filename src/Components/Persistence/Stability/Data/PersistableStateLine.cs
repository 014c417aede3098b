using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a StateLine.
    /// </summary>
    public class PersistableStateLine
    {
        /// <summary>
        /// Points give the line geometry and Values hold the states along it. Nothing here ties the
        /// two list lengths together.
        /// </summary>
        public IEnumerable<PersistablePoint> Points { get; set; }

        public IEnumerable<PersistableStateLinePoint> Values { get; set; }
    }
}
