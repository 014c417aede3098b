namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// Which of the values of a stress gives the state.
    /// </summary>
    public enum PersistableStateType
    {
        Pop,
        Ocr,
        YieldStress
    }
}
