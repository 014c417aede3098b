using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The head lines and reference lines of a stage, read from the waternets directory.
    /// </summary>
    public class PersistableWaternet
    {
        public string Id { get; set; }

        public IEnumerable<PersistableHeadLine> HeadLines { get; set; }

        public IEnumerable<PersistableReferenceLine> ReferenceLines { get; set; }
    }
}
