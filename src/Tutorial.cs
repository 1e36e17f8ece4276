/*
 * Runs the tutorial overlay from GameManager.currentPhase each frame. At spawn it shows stage one
 * with a finger sliding down; when the phase reaches Second it freezes time and shows stage two
 * with a finger sliding diagonally. In FreeFall it hides stage two and the panel, and once Stopped
 * it places a flag at Gilli's x and ends the tutorial a second later. The finger animations use
 * unscaled time, so they still move while the time scale is 0, and the shaded panel follows
 * Gilli's screen position every frame.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour
{
    [SerializeField] GameObject 
        Stage1,
        Stage2,
        Stage3,
        ShadedPanel,
        Flag,
        Winning;

    Image ShadedImage;

    [SerializeField] Image[] StageFinger;
    [SerializeField] Gilli gilli;
    [SerializeField] TextMeshProUGUI distanceText;

    Vector2 finger1DefPos;
    Vector2 finger2DefPos;

    Vector2 gilliPos;
    Vector2 gilliPosinUI;

    /// <summary>
    /// Cleared whenever the phase is AtSpawn; in the Stopped phase the flag is placed only while it
    /// is false.
    /// </summary>
    public bool isRespawned;
    public bool flip;
    /// <summary>
    /// Guards TakePos so the stage-two setup runs on its first call only.
    /// </summary>
    public bool takePos;
    public bool tutorialComplete;

    [SerializeField] Vector2 stage1Source, stage1Target;
    [SerializeField] Vector2 stage2Source, stage2Target;
    /// <summary>
    /// Shared by both finger animations; TakePos restarts it for stage two.
    /// </summary>
    public float timer;

    public static Tutorial Instance { get; private set; }
    public float gilliDistance { get; private set; }
    public delegate void TutorialEventsHandler();
    /// <summary>
    /// Gilli's Start subscribes its ResetGilliState here when Instance is set.
    /// </summary>
    public event TutorialEventsHandler tutorialRespawn;
    void Awake()
    {
        // Gilli's Start checks Instance to decide whether to subscribe, which works because every
        // Awake in a loaded scene runs before any Start.
        Instance = this;
    }
    void Start()
    {
        gilliPos = gilli.transform.position;

        gilliPosinUI = Camera.main.WorldToScreenPoint(gilliPos);

        ShadedPanel.transform.position = gilliPosinUI;


        // The finger's start and end points lie 2 world units above and below Gilli, converted to
        // screen coordinates.
        stage1Source = Camera.main.WorldToScreenPoint( new Vector2(gilliPos.x, gilliPos.y + 2));
        stage1Target = Camera.main.WorldToScreenPoint( new Vector2(gilliPos.x, gilliPos.y - 2f));

        StageFinger[0].transform.position = stage1Source;

        tutorialComplete = false;
        ShadedImage = ShadedPanel.GetComponent<Image>();
        ShadedImage.enabled = true;
    }

    void Update()
    {
        ShadedPanel.transform.position = Camera.main.WorldToScreenPoint(gilli.transform.position);
        // Phases not listed, such as First, leave the overlay unchanged.
        switch (GameManager.gm_Instance.currentPhase)
        {
            //  ** WHEN RESPAWNED ( AT SPAWN PHASE )**
            case e_HitPhase.AtSpawn:
                if (tutorialComplete == false)
                {
                    distanceText.gameObject.SetActive(false);
                    Stage1.SetActive(true);
                    flip = true;
                    FingerMotionOne();
                }
                else
                {
                    distanceText.gameObject.SetActive(false);
                    Flag.SetActive(false);
                    Stage1.SetActive(false);
                }
                isRespawned = false;
                break;

            // ** TAKE SECOND HIT POSITION **
            case e_HitPhase.Second:
                if (tutorialComplete == false)
                {
                    TakePos();
                    // The time scale stays 0 for as long as the phase is Second.
                    Time.timeScale = 0;
                    FingerMotionTwo();
                }
                break;
            case e_HitPhase.FreeFall:
                Stage2.SetActive(false);
                ShadedPanel.SetActive(false);
                break;
            case e_HitPhase.Stopped:
                if (!isRespawned)
                {
                    Flag.SetActive(true);
                    // Only the flag's x follows Gilli; its y is kept and its z is set to 0.
                    Flag.transform.position = new Vector3(gilli.transform.position.x, Flag.transform.position.y, 0);
                    if (tutorialComplete == false)
                        Invoke(nameof(TutorialEnd), 1f);
                }
                ShadedImage.enabled = false;
                break;
        }
    }

    void TakePos()
    {
        if (!takePos)
        {
            timer = 0;
            gilliPos = gilli.transform.position;
            Stage1.SetActive(false);
            stage2Source = Camera.main.WorldToScreenPoint(new Vector2(gilliPos.x - 1, gilliPos.y - 2));
            stage2Target = Camera.main.WorldToScreenPoint(new Vector2(gilliPos.x + 2, gilliPos.y));
            StageFinger[1].transform.position = stage2Source;
            Stage2.SetActive(true);
            takePos = true;
        }
        Time.timeScale = 0;
    }

    /// <summary>
    /// After 0.3 s the finger moves down 350 px per second until it reaches the target y, holds
    /// until the timer passes 1.5 s, then jumps back up. Example: a source y of 600 and a target of
    /// 400 take about 0.57 s, so it arrives near 0.87 s and waits about 0.63 s.
    /// </summary>
    void FingerMotionOne()
    {
        if (flip)
        {
            Vector3 finger = StageFinger[0].transform.position;
            timer += Time.unscaledDeltaTime;
            if (timer > 0.3f)
            {
                if (finger.y <= stage1Target.y)
                {
                    if (timer > 1.5f)
                    {
                        finger.y = stage1Source.y;
                        timer = 0;
                    }
                }
                else
                {
                    finger.y -= Time.unscaledDeltaTime * 350;
                }
                StageFinger[0].transform.position = finger;
            }
        }
    }
    /// <summary>
    /// Moves 350 px per second on both axes until x reaches the target, then after 1.5 s resets
    /// both coordinates to the source. Since y rises at the same rate, the path is a 45-degree
    /// diagonal whatever the target y.
    /// </summary>
    void FingerMotionTwo()
    {
        if (flip)
        {
            Vector3 finger = StageFinger[1].transform.position;
            timer += Time.unscaledDeltaTime;
            if (timer > 0.3f)
            {

                if (finger.x >= stage2Target.x)
                {
                    if (timer > 1.5f)
                    {
                        finger = stage2Source;
                        timer = 0;
                    }
                }
                else
                {
                    finger.y += Time.unscaledDeltaTime * 350;
                    finger.x += Time.unscaledDeltaTime * 350;

                }
                StageFinger[1].transform.position = finger;
            }
        }
    }
    /// <summary>
    /// Shows the winning screen and marks the tutorial complete, so later spawns hide stage one
    /// instead of replaying it.
    /// </summary>
    void TutorialEnd()
    {
        Winning.SetActive(true);
        tutorialComplete = true;
        Stage3.SetActive(false);
    }
    /// <summary>
    /// Places the label 0.714 units above Gilli and shows its x divided by 2.9: an x of 14.5 shows
    /// +5.0.
    /// </summary>
    void ShowDistance()
    {
        Vector2 gilliGameObjPos = new Vector2(gilli.transform.position.x, gilli.transform.position.y + 0.714f);
        Vector2 distTxtPos = Camera.main.WorldToScreenPoint(gilliGameObjPos);
        distanceText.gameObject.SetActive(true);
        distanceText.transform.position = distTxtPos;
        gilliDistance = gilli.transform.position.x;
        gilliDistance /= 2.9f;
        distanceText.text = "+" + gilliDistance.ToString("F1");
    }

    /// <summary>
    /// Only sets the static game mode; no scene is loaded here.
    /// </summary>
    public void LoadBots()
    {
        GameMode.Mode = e_GameMode.Bots;
    }
}
