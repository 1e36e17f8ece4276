/// <summary>
/// Four player statuses: waiting, playing, played and paused, as values.
/// </summary>
public enum e_PlayerStatus
{
    Waiting, Playing, Played, Paused
};
