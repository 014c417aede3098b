/*
 * Stores the values for one slice: its four corner points, arc length, width and angles, weight,
 * stresses and pore pressures, and strength values. Every property except Label, the four corners
 * and ShearStrengthModelType is a double. A double left unset keeps its default of 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// This class represents a Slice.
    /// </summary>
    public class PersistableSlice
    {
        public double ArcLength { get; set; }

        public double BottomAngle { get; set; }

        public PersistablePoint BottomLeft { get; set; }

        public PersistablePoint BottomRight { get; set; }

        public PersistablePoint TopLeft { get; set; }

        public PersistablePoint TopRight { get; set; }

        /// <summary>
        /// Cohesion, Phi and dilatancy each have separate Input and Output properties, so one can
        /// be set without the other.
        /// </summary>
        public double CohesionInput { get; set; }

        public double DegreeOfConsolidationLoadPorePressure { get; set; }

        public double DegreeOfConsolidationPorePressure { get; set; }

        public double EffectiveStress { get; set; }

        public double HorizontalPorePressure { get; set; }

        public double HorizontalSoilQuakeStress { get; set; }

        public double HydrostaticPorePressure { get; set; }

        public string Label { get; set; }

        public double LoadStress { get; set; }

        public double MInput { get; set; }

        public double NormalStress { get; set; }

        public double Ocr { get; set; }

        public double PhiInput { get; set; }

        public double PiezometricPorePressure { get; set; }

        public double Pop { get; set; }

        public double ShearStress { get; set; }

        public double SInput { get; set; }

        public double SurfacePorePressure { get; set; }

        public double TopAngle { get; set; }

        public double TotalPorePressure { get; set; }

        public double TotalStress { get; set; }

        public double VerticalPorePressure { get; set; }

        public double VerticalSoilQuakeStress { get; set; }

        public double WaterQuakeStress { get; set; }

        public double Weight { get; set; }

        public double Width { get; set; }

        public double YieldStress { get; set; }

        public double CohesionOutput { get; set; }

        public double DilatancyInput { get; set; }

        public double DilatancyOutput { get; set; }

        public double PhiOutput { get; set; }

        public double SuOutput { get; set; }

        public double UpliftFactor { get; set; }

        /// <summary>
        /// StringEnumConverter writes the enum member's name rather than its number. Renaming a
        /// PersistableShearStrengthModelType member therefore changes the stored text, and files
        /// holding the old name will no longer match.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PersistableShearStrengthModelType ShearStrengthModelType { get; set; }
    }
}
