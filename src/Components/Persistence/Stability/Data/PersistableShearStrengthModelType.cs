namespace Components.Persistence.Stability.Data
{
    /// <summary>
    /// The shear strength model of a slice: cohesion and phi, or S and M.
    /// </summary>
    public enum PersistableShearStrengthModelType
    {
        MohrCoulomb,
        Shansep
    }
}
