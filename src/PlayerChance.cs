/*
 * Keeps a single instance, destroying only the component of any later copy. Starts its timer at
 * GameManager's roundTime and reads both turn statuses from PlayerManage each frame.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class PlayerChance : MonoBehaviour
{
    public static PlayerChance instance { get; private set; }
    private GameManager manager;
    private Player[] player;
    private float timer;

    private void Awake()
    {
        
        if (instance != null && instance != this)
        {
            Destroy(this);
        }
        else
        {
            instance = this;
        }
    }
    void Start()
    {
        manager = GameManager.gm_Instance;
        timer = manager.roundTime;
        player = new Player[2];
    }

    void Update()
    {
        GetPlayers();
        PlayerTurn();
    }
    private void GetPlayers()
    {
    }
    public void ResetTimer()
    {
        // Resets to a fixed 20 seconds, whatever roundTime is.
        timer = 20f;
    }
    private void PlayerTurn()
    {
        var P1 = PlayerManage.Instance.P1;
        var P2 = PlayerManage.Instance.P2;
    }
}
