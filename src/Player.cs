/*
 * Holds one player's name, scores and avatar images, and refreshes the avatar each frame from the
 * status field and GameManager's timer.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Player : MonoBehaviour
{
    [SerializeField] public TextMeshProUGUI OnScreenName;
    public string Name;
    public string NickName;
    public float[] roundScore;
    public float totalScore;
    [SerializeField] public Image TimedAvatar;
    [SerializeField] public Image Avatar;
    [SerializeField] public Image Frame;

    public e_PlayerStatus status;

    public bool isReady;

    private GameManager manager;

    private void Awake()
    {
        
    }
    void Start()
    {
        manager = GameManager.gm_Instance;
        // One slot per round; Start needs GameManager present first.
        roundScore = new float[manager.roundLimitProp];

        OnScreenName.text = Name;
    }
    void Update()
    {
        PlayerTurn();
    }

    /// <summary>
    /// Takes the manager reference again, for calls after a scene has loaded.
    /// </summary>
    public void GameLoaded()
    {
        manager = GameManager.gm_Instance;
    }
    public void PlayerTurn()
    {
        // Waiting and Played both grey the avatar and hide the timed overlay; other statuses leave
        // both as they are.
        if (status == e_PlayerStatus.Waiting || status == e_PlayerStatus.Played)
        {
            Avatar.color = Color.gray;
            TimedAvatar.enabled = false;
        }
        if (status == e_PlayerStatus.Playing)
        {
            Avatar.color = Color.white;
            TimedAvatar.enabled = true;
            if (manager.hasRoundBegun && manager.Timer > 0f)
            {
                // The overlay drains with the timer: roundTime 20 and Timer 5 give a fill of 0.25.
                TimedAvatar.fillAmount = Utils.Rescale(0f, manager.roundTime, 0f, 1f, manager.Timer);
            }
        }
    }
}
