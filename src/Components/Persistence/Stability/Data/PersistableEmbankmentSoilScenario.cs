namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The soil of the embankment and of the ground beneath it.
    /// </summary>
    public enum PersistableEmbankmentSoilScenario
    {
        ClayEmbankmentOnClay,
        ClayEmbankmentOnSand,
        SandEmbankmentOnClay,
        SandEmbankmentOnSand
    }
}
