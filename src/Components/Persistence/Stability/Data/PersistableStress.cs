/*
 * A stress state with Pop, Ocr and yield stress values. Pop can also carry a stochastic parameter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    ///     This class represents a Stress.
    /// </summary>
    public class PersistableStress
    {
        /// <summary>
        /// The state type is stored by enum member name. Renaming a PersistableStateType member
        /// therefore changes the JSON text and stops older names from matching.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PersistableStateType StateType { get; set; }

        public double Pop { get; set; }

        public PersistableStochasticParameter PopStochasticParameter { get; set; }

        public double Ocr { get; set; }

        public double YieldStress { get; set; }
    }
}
