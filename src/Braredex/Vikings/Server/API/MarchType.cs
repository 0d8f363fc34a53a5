namespace Braredex.Vikings.Server.API
{
    /// <summary>
    /// What a march sets out to do.
    /// </summary>
    public enum MarchType
    {
        Attack,
        Reinforcement,
        UnitTransfusion,
    }
}
