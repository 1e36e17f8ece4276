/// <summary>
/// Names five hit phases in order, from AtSpawn to Stopped.
/// </summary>
public enum e_HitPhase
{
    AtSpawn, First, Second, FreeFall, Stopped
}
