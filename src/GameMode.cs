/// <summary>
/// Keeps one static game mode shared by every caller and logs each assignment to the Unity console.
/// </summary>
public static class GameMode
{
    private static e_GameMode _mode;
    
    public static e_GameMode Mode 
    { 
        get => _mode; 
        set
        {
            _mode = value;
            UnityEngine.Debug.Log("<color=#FF0032>Mode changed to: <color=#32FFFF>" + _mode.ToString() + "</color></color>");
        }
    }
} 
