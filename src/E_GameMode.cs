/// <summary>
/// Lists four game modes: online, local, against bots, and tutorial.
/// </summary>
public enum e_GameMode
{
	Online, Local, Bots, Tutorial
};
