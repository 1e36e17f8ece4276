/*
 * Runs a two-player, round-based match. Each turn a timer counts down and the striker hits the
 * gilli; once the gilli stops, its x position divided by danda.dandaHeight becomes that turn's
 * score. Update polls currentPhase each frame: a Stopped phase starts measuring, measuring
 * schedules the turn end, the turn end records the score and schedules the round switch, and the
 * round switch either passes the turn or advances the round until the winner is shown. Online
 * games use parallel Online* methods and Photon RPCs so both clients wait for each other and score
 * one shared distance. The Playing/Waiting/Played statuses on the player array are the state these
 * steps hand along.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using TMPro;

using Photon.Pun;
using Photon.Realtime;

#pragma warning disable CS1591

public class GameManager : MonoBehaviourPunCallbacks
{
    #region singleton
    /// <summary>
    /// Awake assigns this, so other scripts reach the manager through it; if several GameManagers
    /// wake, the last one to wake is kept.
    /// </summary>
    public static GameManager gm_Instance { get; private set; }
    #endregion

    public delegate void GameManagerEvents();
    /// <summary>
    /// Raised once per measured strike, in both local and online play, after the turn end has been
    /// scheduled.
    /// </summary>
    public event GameManagerEvents OnMeasuringDistance;

    public delegate void RecordHandler(byte id);
    /// <summary>
    /// Raised with the striker's index (0 or 1). It fires at once when the gilli never left spawn,
    /// or otherwise after the floating distance text reaches that player's score slot.
    /// </summary>
    public event RecordHandler RecordandDisplayScoresEvent;

    /// <summary>
    /// Update reads this every frame: FreeFall stops the timer and Stopped triggers measuring.
    /// </summary>
    public e_HitPhase currentPhase;
    [SerializeField] private Gilli gilli;
    [SerializeField] private DandaController danda;

    /// <summary>
    /// Index 0 is the player on this device, whose turn reads "You are playing"; index 1 is the
    /// opponent. Only indices 0 and 1 are addressed, while the round check tests every entry.
    /// </summary>
    [SerializeField] protected Player[] player;
    private ScoreDataManager scoremanager;
    [SerializeField] private Winning winscreen;
    [SerializeField] private GameObject Disconnected;

    /// <summary>
    /// Zero-based index into each player's roundScore. With roundLimit 3, rounds 0, 1 and 2 are
    /// played; once both players have played round 2, roundCount becomes 3, which is more than 2,
    /// and the match ends.
    /// </summary>
    [SerializeField] protected byte roundCount;
    [SerializeField] protected byte roundLimit;
    /// <summary>
    /// Seconds per turn; Start and ResetTimer refill Timer from it.
    /// </summary>
    public byte roundTime;

    [SerializeField] public TextMeshProUGUI distanceText;
    [SerializeField] public TextMeshProUGUI RoundIndicator;
    [SerializeField] public TextMeshProUGUI TurnInfo;

    [SerializeField] GameObject Flag;
    [SerializeField] SpriteRenderer flagCloth;

    /// <summary>
    /// Copy of the last local measurement for the inspector; the online path never writes it.
    /// </summary>
    [ReadOnly] public float gilliDistanceUnits;

    /// <summary>
    /// Last value given to OnlineTurnSwitch; true when this client strikes.
    /// </summary>
    public bool whichTurn;

    /// <summary>
    /// One-shot start signal: Start sets it last, after every other reset, and Update clears it and
    /// schedules the first turn two seconds later.
    /// </summary>
    public bool GameStart;
    public bool GameOver;
    public bool startTimer;
    public bool PAUSE;
    /// <summary>
    /// Makes the timeout branch in Update act only once per turn; each turn switch clears it.
    /// </summary>
    public bool turnEnd;

    public float Timer;
    public byte currentRound;

    #region Online stuff

    [SerializeField]
    [Header("Online Multiplayer")]
    private float syncedGilliDistance;
    private bool isMaster;

    /// <summary>
    /// Online, Start waits on this before the match begins; the non-master client sets it on both
    /// clients when its scene loads.
    /// </summary>
    public bool IsThisPlayerReady;

    /// <summary>
    /// isPlayerStopped, isOpponentStopped and isScoreSynced form a per-strike handshake.
    /// OnlineTurnEnd clears all three together.
    /// </summary>
    public bool isPlayerStopped;
    public bool isOpponentStopped;
    public bool isScoreSynced;
    [SerializeField] private bool playerLeft;
    #endregion

    #region Public members

    public byte roundLimitProp => roundLimit;
    /// <summary>
    /// True from measurement until the next turn switch, so Update does not measure the same stop
    /// twice.
    /// </summary>
    public bool isMeasured { get; private set; }
    public bool hasRoundBegun { get; private set; }
    public float gilliDistance { get; private set; }
    /// <summary>
    /// True when player[0], this device, strikes. Online, the master's value is sent negated to the
    /// other client, because each client is its own player[0].
    /// </summary>
    public bool turn { get; private set; }

    private bool isOnline => GameMode.Mode == e_GameMode.Online;
    #endregion

    #region GameManager Callbacks
    /// <summary>
    /// In bot mode the second player's name is replaced, so TurnInfo shows "Computer is playing".
    /// </summary>
    public override void OnEnable()
    {
        base.OnEnable();
        SceneManager.sceneLoaded += OnSceneLoad;

        if (GameMode.Mode == e_GameMode.Bots)
        {
            player[1].Name = "Computer";
        }

    }

    public override void OnDisable()
    {
        base.OnDisable();
        SceneManager.sceneLoaded -= OnSceneLoad;
    }

    /// <summary>
    /// Only the non-master sends this. Because the target is All, it marks itself ready too, so
    /// both clients' Start coroutines continue once the second client's scene has loaded.
    /// </summary>
    private void OnSceneLoad(Scene arg0, LoadSceneMode arg1)
    {
        if (GameMode.Mode == e_GameMode.Online && !PhotonNetwork.IsMasterClient)
        {
            photonView.RPC(nameof(SetPlayerReady), RpcTarget.All);
        }
    }

    [PunRPC]
    public void SetPlayerReady()
    {
        IsThisPlayerReady = true;
    }

    void Awake()
    {
        // Awake runs before any Start, so gm_Instance is set before other scripts' Start methods
        // run.
        gm_Instance = this;
    }

    /// <summary>
    /// Runs as a coroutine so the online branch can pause until both clients are ready. The
    /// nickname is set from the master role at that point.
    /// </summary>
    protected IEnumerator Start()
    {

        if (isOnline)
        {
            yield return new WaitUntil(() => IsThisPlayerReady);

            isMaster = PhotonNetwork.IsMasterClient;
            PhotonNetwork.LocalPlayer.NickName = PhotonNetwork.IsMasterClient ? "Master" : "Slave";
        }

        // WinByDefault freezes play with timeScale 0, and Unity keeps that value across scene
        // loads, so it is restored here.
        Time.timeScale = 1f;
        playerLeft = false;

        currentPhase = e_HitPhase.AtSpawn;
        Application.targetFrameRate = 420;

        roundCount = 0;
        Timer = roundTime;
        GameOver = false;
        GameStart = true;
    }

    protected void Update()
    {
        if (isOnline)
        {
            // The gilli is in flight, so the timer stops and a strike cannot time out mid-air.
            if (currentPhase == e_HitPhase.FreeFall)
            {
                hasRoundBegun = false;
                StopTimer();
            }
            else if (currentPhase == e_HitPhase.Stopped && !isMeasured && !isPlayerStopped)
            {
                // Setting this flag before sending makes the branch run once per stop. The master
                // notifies the other client and the non-master notifies the master, so each learns
                // that its peer's gilli has stopped.
                isPlayerStopped = true;

                if (PhotonNetwork.IsMasterClient)
                {
                    photonView.RPC(nameof(OpponentStopCheck), RpcTarget.Others);
                }
                else
                {
                    photonView.RPC(nameof(OpponentStopCheck), RpcTarget.MasterClient);
                }

                // The coroutine waits until both flags are set before any distance is taken.
                StartCoroutine(OnlineMeasureGilliDistance());
            }

            if (GameStart)
            {
                GameStart = false;
                Invoke(nameof(StartOnlineGame), 2);
            }

            // The online countdown uses unscaledDeltaTime, which Time.timeScale does not affect;
            // the local branch below uses scaled deltaTime.
            if (startTimer && Timer > 0)
            {
                Timer -= Time.unscaledDeltaTime;
            }
            else if (!turnEnd && Timer <= 0f)
            {
                // Runs once per turn because of turnEnd. The turn is ended only if the gilli is
                // still at spawn, that is, nobody struck; otherwise measuring ends it. With
                // roundTime 10 and no hit, input is disabled at 10 s and the turn ends at about
                // 11.5 s, with no score because the gilli never left spawn.
                StopTimer();
                if (currentPhase == e_HitPhase.AtSpawn)
                {
                    danda.enabled = false;
                    Invoke(nameof(OnlineTurnEnd), 1.5f);
                    turnEnd = true;
                }
            }
        }
        else
        {
            if (currentPhase == e_HitPhase.FreeFall)
            {
                hasRoundBegun = false;
                StopTimer();
            }
            else if (currentPhase == e_HitPhase.Stopped && !isMeasured)
            {
                // Local and bot games measure at once, with no wait for a peer.
                MeasureGilliDistance();
            }

            if (GameStart)
            {
                GameStart = false;
                Invoke("StartGame", 2);
            }

            if (startTimer && Timer > 0)
            {
                Timer -= Time.deltaTime;
            }
            else if (!turnEnd && Timer <= 0f)
            {
                StopTimer();
                if (currentPhase == e_HitPhase.AtSpawn)
                {
                    danda.enabled = false;
                    Invoke("TurnEnd", 1.5f);
                    turnEnd = true;
                }
            }
        }
    }
    #endregion

    #region Passing turn between players

    /// <summary>
    /// Trigger start game method ie: opens input detection
    /// </summary>
    private void StartGame()
    {
        // Random.value lies in [0, 1], so each player opens the match about half the time; true
        // means player[0] starts.
        turn = UnityEngine.Random.value > 0.5f;
        TurnSwitch(turn);
    }
    /// <summary>
    /// Trigger start timer for players in the game
    /// </summary>
    private void StartTimer()
    {
        startTimer = true;
    }

    /// <summary>
    /// Trigger stop timer methods in the game
    /// </summary>
    private void StopTimer()
    {
        startTimer = false;
    }

    /// <summary>
    /// Reset timer method
    /// </summary>
    private void ResetTimer()
    {
        Timer = roundTime;
        StartTimer();
    }

    /// <summary>
    /// Switch the turn between the two player alternately
    /// </summary>
    /// <param name="turn"></param>
    private void TurnSwitch(bool turn)
    {
        // again enable the input after once disabled after end of turn.
        danda.enabled = true;
        // Clears per-turn state; hasRoundBegun stays true until the gilli enters FreeFall.
        turnEnd = false;
        hasRoundBegun = true;
        isMeasured = false;
        gilliDistance = 0f;

        Flag.SetActive(false);

        if (turn)
        {
            TurnInfo.text = "You are playing";
            //display that it's player 1's turn
            player[0].status = e_PlayerStatus.Playing; //set player 1 turn to play
            // A Played status is kept, so RoundSwitch can still find both players Played after the
            // turn passes within a round.
            player[1].status = (player[1].status != e_PlayerStatus.Played) ? e_PlayerStatus.Waiting : e_PlayerStatus.Played; //set player 2 turn to wait

            print(player[0].name + " is " + player[0].status);
            print(player[1].name + " is " + player[1].status);

            if (GameMode.Mode == e_GameMode.Bots || GameMode.Mode == e_GameMode.Online)
            {
                danda.input.Enable();
                if (GameMode.Mode == e_GameMode.Bots)
                    danda.botTurn = false;
            }
            else
            {
                danda.input.Enable();
            }
        }
        else
        {
            TurnInfo.text = player[1].Name + " is playing";
            //display that it's player 2's turn
            player[0].status = (player[0].status != e_PlayerStatus.Played) ? e_PlayerStatus.Waiting : e_PlayerStatus.Played; //set player 1 turn to wait
            player[1].status = e_PlayerStatus.Playing; //set player 2 turn to play

            print(player[1].name + " is " + player[1].status);
            print(player[0].name + " is " + player[0].status);
            
            // In bot and online modes the input is live only on player[0]'s turn, and the bot flag
            // marks the computer's turn; local two-player mode keeps the shared input live on both
            // turns.
            if (GameMode.Mode == e_GameMode.Bots || GameMode.Mode == e_GameMode.Online)
            {
                danda.input.Disable();
                if (GameMode.Mode == e_GameMode.Bots)
                    danda.botTurn = true;
            }
            else
            {
                danda.input.Enable();
            }
        }

        TurnInfo.GetComponent<ScaleTween>().Enable();
        TurnInfo.GetComponent<ScaleTween>().Disable();

        // Reactivates the gilli for the new turn.
        gilli.gameObject.SetActive(true);
        StartTimer(); // start timer for the new turn
    }
    
    /// <summary>
    /// Turn ends once gilli comes to a stop and player's score is retained
    /// </summary>
    private void TurnEnd()
    {
        // Whoever is Playing is scored, and the flag colour marks the striker: blue for player[0],
        // red for player[1]. If neither is Playing, nothing is recorded and no round switch is
        // scheduled.
        if (player[0].status == e_PlayerStatus.Playing)
        {
            player[0].status = e_PlayerStatus.Waiting;
            flagCloth.color = Color.blue;
            RecordScores(0);
        }
        else if (player[1].status == e_PlayerStatus.Playing)
        {
            player[1].status = e_PlayerStatus.Waiting;
            flagCloth.color = Color.red;
            RecordScores(1);
        }
    }
    #endregion

    #region Score Recording

    private void RecordScores(byte id)
    {

        // The score is kept only if the gilli left spawn. For example, a distance of 7.26 shows
        // "+7.3" and raises the flag because it is over 5, while 4.0 shows "+4.0" with the flag
        // hidden.
        if (!gilli.IsAtSpawnProperty)
        {// only retain score if it's valid
            player[id].roundScore[roundCount] = gilliDistance; // store distance in roundscore[0]'s room -> tri[0]'s score
            player[id].totalScore += gilliDistance; // add scores existing in [0] and that to be added stored in  just above; recording the updated total of the player.
            // Lifts the label 0.714 world units above the gilli, then converts that point to
            // screen pixels for the UI text.
            Vector2 gilliPosition = new Vector2(gilli.transform.position.x, gilli.transform.position.y + 0.714f);
            Vector2 position = Camera.main.WorldToScreenPoint(gilliPosition);

            distanceText.gameObject.SetActive(true);
            distanceText.transform.position = position;
            distanceText.text = "+" + gilliDistance.ToString("F1");

            bool isDistanceValid = gilliDistance > 5f;

            Flag.SetActive(isDistanceValid);
            Flag.transform.position = new Vector3(gilli.transform.position.x, Flag.transform.position.y, 0);

            StartCoroutine(DistanceTextAnimate(id, position));
        }
        else
        {
            RecordandDisplayScoresEvent(id);
        }

        // change the status from waiting to played and verify in switchRound()
        player[id].status = e_PlayerStatus.Played; // waiting -> played

        // The three-second delay leaves time for the text animation, 0.5 s plus 0.69 s, before the
        // next turn starts.
        Invoke("RoundSwitch", 3);
    }
    #endregion


    #region Round Handlers
    // starts next round if both turns have been played failing which switches turn

    private void RoundSwitch()
    {
        // Once roundCount has reached roundLimit, this does nothing, so a late call after game
        // over changes nothing.
        if (roundCount < roundLimit) // if further rounds are present,either switch turn or switch round
        {
            //switch round if bothe turns have been coplete(ie both players have played)
            if (player.All(pl => pl.status == e_PlayerStatus.Played))
            {
                roundCount += 1;
                currentRound = roundCount;
                RoundIndicator.text = "Round " + (currentRound + 1);
                RoundIndicator.GetComponent<ScaleTween>().StartAnim();
                (player[1].status, player[0].status ) = (e_PlayerStatus.Waiting, e_PlayerStatus.Waiting);

                // In the local path, the round indicator is updated before the end check, so it
                // can briefly show a round beyond the limit.
                if (roundCount > roundLimit - 1)
                {
                    WinByScore();
                    danda.input.Disable();
                    GameOver = true;
                    return;
                }
            }
            // Flipping the turn gives the other player the second strike. After a round advances,
            // the flip returns the opener: if player[0] opened, turn is false after player[1]
            // strikes, and flipping it back to true lets player[0] open again.
            turn = !turn; // if first to play isn't played, vice-versa
            TurnSwitch(turn);
            // TurnSwitch starts the timer but does not refill it, so Timer is reset here; the
            // first turn relies on Start having set Timer.
            ResetTimer();
        }
    }

    /// <summary>
    /// Checks for the player with the highest score and displays the winner and loser
    /// </summary>
    public void WinByScore()
    {
        print("P1 : " + (player[0].totalScore > player[1].totalScore));

        winscreen.gameObject.SetActive(true);

        // The comparison is strict, so a tie puts player[1] in first place.
        if (player[0].totalScore > player[1].totalScore)
        {
            Winning.Instance.FirstPlaceName.text = player[0].Name;
            Winning.Instance.FirstPlaceAvatar.sprite = player[0].Avatar.sprite;
            Winning.Instance.FirstPlaceFrame.sprite = player[0].Frame.sprite;

            Winning.Instance.SecondPlaceName.text = player[1].Name;
            Winning.Instance.SecondPlaceAvatar.sprite = player[1].Avatar.sprite;
            Winning.Instance.SecondPlaceFrame.sprite = player[1].Frame.sprite;
        }
        else
        {
            Winning.Instance.FirstPlaceName.text = player[1].Name;
            Winning.Instance.FirstPlaceAvatar.sprite = player[1].Avatar.sprite;
            Winning.Instance.FirstPlaceFrame.sprite = player[1].Frame.sprite;

            Winning.Instance.SecondPlaceName.text = player[0].Name;
            Winning.Instance.SecondPlaceAvatar.sprite = player[0].Avatar.sprite;
            Winning.Instance.SecondPlaceFrame.sprite = player[0].Frame.sprite;
        }
    }
    #endregion



    #region Measure Distance

    private void MeasureGilliDistance()
    {
        danda.input.Disable();
        isMeasured = true;

        // The distance is measured from world x = 0 in units of dandaHeight: an x of 12 with
        // dandaHeight 1.5 gives 8.
        gilliDistance = gilli.transform.position.x;
        gilliDistance /= danda.dandaHeight;

        gilliDistanceUnits = gilliDistance; //temp, for debugging

        Invoke("TurnEnd", 0.5f);

        if (danda.botTurn == true)
        {
            danda.botTurn = false;
        }

        OnMeasuringDistance();
    }
    #endregion

    #region Miscs
    /// <summary>
    /// After a 0.5 s pause, the label glides for 0.69 s toward that player's score slot. Slerp
    /// treats both points as vectors from the screen origin, so the path curves rather than running
    /// straight. The event is raised only after the glide ends.
    /// </summary>
    private IEnumerator DistanceTextAnimate(byte id, Vector2 startPos)
    {
        yield return new WaitForSeconds(0.5f);
        Vector2 targetPos = ScoreDataManager.ScorePosUI[id];

        Vector2 pos = distanceText.transform.position;

        float startTime = Time.time;
        float lerpTime = 0.69f;
        float lerpValue;

        while (Time.time - startTime <= lerpTime)
        {
            lerpValue = (Time.time - startTime) / lerpTime;

            pos = Vector3.Slerp(startPos, targetPos, lerpValue);

            distanceText.transform.position = pos;
            yield return null;
        }

        RecordandDisplayScoresEvent(id);
        distanceText.gameObject.SetActive(false);
    }
    #endregion





    #region Online stuff RPCs

    [PunRPC]
    public void TurnRandomizer(bool value) => turn = value;

    /// <summary>
    /// Only the master draws. The other client receives the negated value because the striker is
    /// its player[1]: if the master draws true, the master strikes and the other client shows the
    /// master as playing.
    /// </summary>
    private void StartOnlineGame()
    {
        if (PhotonNetwork.IsMasterClient)
        {
            turn = UnityEngine.Random.value > 0.5f;
            photonView.RPC(nameof(TurnRandomizer), RpcTarget.Others, !turn);
            photonView.RPC(nameof(OnlineTurnSwitch), RpcTarget.Others, !turn);
            OnlineTurnSwitch(turn);
        }
    }

    [PunRPC]
    public void OnlineTurnSwitch(bool turn)
    {
        whichTurn = turn;

        // again enable the input after once disabled after end of turn.
        danda.enabled = true;
        turnEnd = false;
        hasRoundBegun = true;
        isMeasured = false;
        gilliDistance = 0f;

        Flag.SetActive(false);

        // Same steps as TurnSwitch, but run on each client through the RPC with that client's own
        // view of whose turn it is.
        if (turn)
        {
            TurnInfo.text = "You are playing";
            //display that it's player 1's turn
            player[0].status = e_PlayerStatus.Playing; //set player 1 turn to play
            player[1].status = (player[1].status != e_PlayerStatus.Played) ? e_PlayerStatus.Waiting : e_PlayerStatus.Played; //set player 2 turn to wait

            print(player[0].name + " is " + player[0].status);
            print(player[1].name + " is " + player[1].status);

            if (GameMode.Mode == e_GameMode.Bots || GameMode.Mode == e_GameMode.Online)
            {
                danda.input.Enable();
                if (GameMode.Mode == e_GameMode.Bots)
                    danda.botTurn = false;
            }
            else
            {
                danda.input.Enable();
            }
        }
        else
        {
            TurnInfo.text = player[1].Name + " is playing";
            //display that it's player 2's turn
            player[0].status = (player[0].status != e_PlayerStatus.Played) ? e_PlayerStatus.Waiting : e_PlayerStatus.Played; //set player 1 turn to wait
            player[1].status = e_PlayerStatus.Playing; //set player 2 turn to play

            print(player[1].name + " is " + player[1].status);
            print(player[0].name + " is " + player[0].status);

            if (GameMode.Mode == e_GameMode.Bots || GameMode.Mode == e_GameMode.Online)
            {
                danda.input.Disable();
                if (GameMode.Mode == e_GameMode.Bots)
                    danda.botTurn = true;
            }
            else
            {
                danda.input.Enable();
            }
        }
        TurnInfo.GetComponent<ScaleTween>().Enable();
        TurnInfo.GetComponent<ScaleTween>().Disable();

        gilli.gameObject.SetActive(true);
        StartTimer(); // start timer for the new turn

    }

    /// <summary>
    /// Each client runs this once per strike, with the striker's id in its own numbering, and adds
    /// the gilliDistance that SyncGilliDistance has set to the same number on both sides.
    /// </summary>
    [PunRPC]
    public void CalculateScore(byte id)
    {
        player[id].roundScore[roundCount] = gilliDistance; // store distance in roundscore[0]'s room -> tri[0]'s score
        player[id].totalScore += gilliDistance; // add scores existing in [0] and that to be added stored in  just above; recording the updated total of the player.
    }

    [PunRPC]
    public void OpponentStopCheck() => isOpponentStopped = true;

    /// <summary>
    /// Sent to All, so the measuring client also sets isScoreSynced and continues.
    /// </summary>
    [PunRPC]
    public void SyncGilliDistance(float value)
    {
        syncedGilliDistance = value;
        isScoreSynced = true;
    }

    /// <summary>
    /// Input is disabled at once. Then both clients wait for both stops, only the striker (turn
    /// true) measures and broadcasts, and both clients wait for the synced value before using it.
    /// </summary>
    private IEnumerator OnlineMeasureGilliDistance()
    {
        danda.input.Disable();

        yield return new WaitUntil(() => isPlayerStopped && isOpponentStopped);

        if (turn) // if this players turn
        {
            if (PhotonNetwork.IsMasterClient)
            {
                gilliDistance = gilli.transform.position.x;
                gilliDistance /= danda.dandaHeight;

                photonView.RPC(nameof(SyncGilliDistance), RpcTarget.All, gilliDistance);
            }
            else
            {
                gilliDistance = gilli.transform.position.x;
                gilliDistance /= danda.dandaHeight;

                photonView.RPC(nameof(SyncGilliDistance), RpcTarget.All, gilliDistance);
            }
        }

        yield return new WaitUntil(() => isScoreSynced);

        gilliDistance = syncedGilliDistance;

        isMeasured = true;

        // Ending the turn half a second later gives the distance and flag a moment before the
        // score is recorded.
        Invoke(nameof(OnlineTurnEnd), 0.5f);

        if (danda.botTurn == true)
        {
            danda.botTurn = false;
        }

        OnMeasuringDistance();
    }

    /// <summary>
    /// The handshake flags are cleared after recording, on both the measured path and the timeout
    /// path, so the next strike starts fresh.
    /// </summary>
    private void OnlineTurnEnd()
    {
        if (player[0].status == e_PlayerStatus.Playing)
        {
            player[0].status = e_PlayerStatus.Waiting;
            flagCloth.color = Color.blue;

            RecordOnlineScores(0);
        }
        else if (player[1].status == e_PlayerStatus.Playing)
        {
            player[1].status = e_PlayerStatus.Waiting;
            flagCloth.color = Color.red;

            RecordOnlineScores(1);
        }

        isPlayerStopped = false;
        isOpponentStopped = false;
        isScoreSynced = false;
    }

    private void RecordOnlineScores(byte id)
    {

        if (!gilli.IsAtSpawnProperty)
        {// only retain score if it's valid
            // This is a direct call, not an RPC: each client scores its own copy, the striker
            // under index 0 on its own client and under index 1 on the other.
            CalculateScore(id);

            Vector2 gilliPosition = new Vector2(gilli.transform.position.x, gilli.transform.position.y + 0.714f);
            Vector2 position = Camera.main.WorldToScreenPoint(gilliPosition);

            distanceText.gameObject.SetActive(true);
            distanceText.transform.position = position;
            distanceText.text = "+" + gilliDistance.ToString("F1");

            bool isDistanceValid = gilliDistance > 5f;

            Flag.SetActive(isDistanceValid);
            Flag.transform.position = new Vector3(gilli.transform.position.x, Flag.transform.position.y, 0);

            StartCoroutine(DistanceTextAnimate(id, position));
        }
        else
        {
            RecordandDisplayScoresEvent(id);
        }

        print("Round " + (roundCount + 1));
        print(player[id].name + " : " + player[id].roundScore[roundCount]);

        // change the status from waiting to played and verify in switchRound()
        player[id].status = e_PlayerStatus.Played; // waiting -> played

        // Same three-second delay as RoundSwitch, which covers the label animation.
        Invoke(nameof(OnlineRoundSwitch), 3);
    }

    /// <summary>
    /// Unlike RoundSwitch, the end check runs before the round indicator changes, so the indicator
    /// never shows a round past the limit.
    /// </summary>
    private void OnlineRoundSwitch()
    {
        if (roundCount < roundLimit) // if further rounds are present,either switch turn or switch round
        {

            //switch round if bothe turns have been coplete(ie both players have played)
            if (player.All(pl => pl.status == e_PlayerStatus.Played))
            {
                roundCount += 1;

                if (roundCount > roundLimit - 1)
                {
                    GameOver = true;
                    WinByScore();
                    danda.input.Disable();
                    return;
                }

                currentRound = roundCount;
                RoundIndicator.text = "Round " + (currentRound + 1).ToString();
                RoundIndicator.GetComponent<ScaleTween>().StartAnim();
                (player[1].status, player[0].status) = (e_PlayerStatus.Waiting, e_PlayerStatus.Waiting);
            }

            turn = !turn; // if first to play isn't played, vice-versa
            OnlineTurnSwitch(turn);
            ResetTimer();
        }
    }

    /// <summary>
    /// If the match is still running, the player left on this device (player[0]) is declared the
    /// winner; input is disabled in either case.
    /// </summary>
    public override void OnPlayerLeftRoom(Photon.Realtime.Player otherPlayer)
    {
        print(otherPlayer.NickName);
        playerLeft = true;

        if (!GameOver)
        {
            WinByDefault(player[0], player[1]);
        }

        danda.input.Disable();
    }

    /// <summary>
    /// Setting timeScale to 0 stops scaled time for the rest of the scene; Start sets it back to 1.
    /// </summary>
    public void WinByDefault(Player winner, Player loser)
    {
        winscreen.gameObject.SetActive(true);
        Disconnected.SetActive(true);

        Time.timeScale = 0f;

        Winning.Instance.FirstPlaceName.text = winner.Name;
        Winning.Instance.FirstPlaceAvatar.sprite = winner.Avatar.sprite;
        Winning.Instance.FirstPlaceFrame.sprite = winner.Frame.sprite;

        Winning.Instance.SecondPlaceName.text = loser.Name;
        Winning.Instance.SecondPlaceAvatar.sprite = loser.Avatar.sprite;
        Winning.Instance.SecondPlaceFrame.sprite = loser.Frame.sprite;
    }
    #endregion
}
