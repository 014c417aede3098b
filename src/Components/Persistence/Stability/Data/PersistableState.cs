using System.Collections.Generic;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The state points and state lines of a stage, read from the states directory.
    /// </summary>
    public class PersistableState
    {
        public string Id { get; set; }

        public IEnumerable<PersistableStatePoint> StatePoints { get; set; }

        public IEnumerable<PersistableStateLine> StateLines { get; set; }
    }
}
