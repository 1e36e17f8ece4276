/*
 * Singleton holding the turn status of two players. Assigning P1 or P2 fires an event for Waiting
 * or Playing, and SetPause fires OnPause or OnResume and freezes or restores time. Start points
 * both players' event slots at the same two inspector events, so a status change for either player
 * reaches the same listeners.
 */
using UnityEngine;
using UnityEngine.Events;

public class PlayerManage : MonoBehaviour
{
    public static PlayerManage Instance { get; private set; }

    [Space(10)]
    [ReadOnly]
    [Tooltip("0. Waiting\n1. Playing")]
    [Header("Turn Handlers")]
    [SerializeField] private e_PlayerStatus _ps1;
    [ReadOnly]
    [SerializeField]
    [Tooltip("0. Waiting\n1. Playing")]
    private e_PlayerStatus _ps2;
    /// <summary>
    /// Any value other than Waiting or Playing, such as Played, is stored without firing an event.
    /// The event fields are null until Start fills them, so this setter must not run before Start.
    /// </summary>
    public e_PlayerStatus P1
    {
        get { return _ps1; }
        set
        {
            _ps1 = value;
            switch (value)
            {
                case e_PlayerStatus.Waiting:
                    _p1Events.WhenWaiting.Invoke();
                    break;
                case e_PlayerStatus.Playing:
                    _p1Events.WhenPlaying.Invoke();
                    break;
            }
        }
    }
    public e_PlayerStatus P2
    {
        get { return _ps2; }
        set
        {
            _ps2 = value;
            switch (value)
            {
                case e_PlayerStatus.Waiting:
                    _p2Events.WhenWaiting.Invoke();
                    break;
                case e_PlayerStatus.Playing:
                    _p2Events.WhenPlaying.Invoke();
                    break;
            }
        }
    }
    PlayerEvents _p1Events;
    PlayerEvents _p2Events;
    public UnityEvent OnResume;
    public UnityEvent OnPause;
    public UnityEvent WhenActuallyWaiting;
    public UnityEvent WhenActuallyPlaying;
    public UnityEvent OnTurnSkip;
    /// <summary>
    /// A struct, so Start's assignments fill the fields of _p1Events and _p2Events in place.
    /// </summary>
    private struct PlayerEvents
    {
        public UnityEvent WhenWaiting;
        public UnityEvent WhenPlaying;
    }
    /// <summary>
    /// Takes an int so it can be wired from inspector events; the int is cast straight to the enum.
    /// </summary>
    public void SetPlayerOneStatus(int status)
    {
        P1 = (e_PlayerStatus)status;
    }
    public void SetPlayerTwoStatus(int status)
    {
        P2 = (e_PlayerStatus)status;
    }
    public void SetPause(bool value)
    {
        if (value)
        {
            OnPause.Invoke();
        }
        else
        {
            OnResume.Invoke();
        }
        // A time scale of 0 stops scaled time and physics until SetPause(false) sets it back to 1.
        Time.timeScale = value ? 0 : 1;
    }
    private void Awake()
    {
        // A duplicate destroys only its own component, leaving its GameObject in place.
        if (Instance != null && Instance != this)
        {
            Destroy(this);
        }
        else
        {
            Instance = this;
        }
    }
    private void Start()
    {
        _p1Events.WhenWaiting = _p2Events.WhenWaiting = WhenActuallyWaiting;
        _p1Events.WhenPlaying = _p2Events.WhenPlaying = WhenActuallyPlaying;
    }

    void Update()
    {

    }
}
