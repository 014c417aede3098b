namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// This class represents the head line of a persisted waternet.
    /// </summary>
    public class PersistableHeadLine : PersistableWaternetLine {}
}
