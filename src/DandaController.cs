using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// The stick. While the pointer is pressed it follows it in the world, so a drag across the gilli
/// touches it and the drag's velocity is the hit's power. On the computer's turns it swings at the
/// gilli by itself: at spawn, then again in the Second phase.
/// </summary>
public class DandaController : MonoBehaviour
{
    public static DandaController instance { get; private set; }

    public InputAction input;
    public bool botTurn;
    /// <summary>
    /// The stick's length, the unit distances are counted in.
    /// </summary>
    public float dandaHeight;

    [Header("Bot")]
    [SerializeField] private float botDelay = 1f;
    [SerializeField] private Vector2 botPopRange = new Vector2(8f, 10f);
    [SerializeField] private Vector2 botStrikeMin = new Vector2(10f, 6f);
    [SerializeField] private Vector2 botStrikeMax = new Vector2(30f, 15f);

    public Vector2 Power { get; set; }
    public Vector2 BotPower { get; private set; }

    private GameManager manager;
    private Camera cam;
    private Vector3 restPosition;
    private Vector2 velocity;
    private bool wasPressed;
    private float botTimer;

    private void Awake()
    {
        instance = this;
    }

    void Start()
    {
        manager = GameManager.gm_Instance;
        cam = Camera.main;
        restPosition = transform.position;
    }

    void Update()
    {
        if (botTurn)
            BotSwing();
        else
            Drag();
    }

    private void Drag()
    {
        // Once struck, the gilli flies free of the stick; a follow-through touching it again would
        // count as another hit.
        if (!input.IsPressed() || manager.currentPhase == e_HitPhase.FreeFall)
        {
            wasPressed = false;
            velocity = Vector2.zero;
            transform.position = restPosition;
            return;
        }
        Vector3 point = cam.ScreenToWorldPoint(input.ReadValue<Vector2>());
        point.z = restPosition.z;
        // Unscaled time, so a drag keeps its speed while the tutorial holds the game at timeScale 0.
        velocity = wasPressed ? (Vector2)((point - transform.position) / Time.unscaledDeltaTime) : Vector2.zero;
        wasPressed = true;
        transform.position = point;
        // A downward drag presses the gilli's end, which pops it up.
        Power = new Vector2(velocity.x, -velocity.y);
        // The tutorial freezes time until the second hit lands; the player's drag lets it run again.
        if (Tutorial.Instance != null)
            Time.timeScale = 1;
    }

    /// <summary>
    /// The up-and-forward drag's velocity, for the second hit.
    /// </summary>
    public Vector2 DistancePower()
    {
        return velocity;
    }

    private void BotSwing()
    {
        Gilli gilli = Gilli.instance;
        bool atSpawn = manager.currentPhase == e_HitPhase.AtSpawn && gilli.IsAtSpawnProperty;
        if (atSpawn)
            botTimer += Time.deltaTime;
        if (atSpawn && botTimer > botDelay)
        {
            BotPower = new Vector2(0f, Random.Range(botPopRange.x, botPopRange.y));
            transform.position = gilli.transform.position;
        }
        else if (manager.currentPhase == e_HitPhase.Second)
        {
            BotPower = new Vector2(Random.Range(botStrikeMin.x, botStrikeMax.x), Random.Range(botStrikeMin.y, botStrikeMax.y));
            transform.position = gilli.transform.position;
        }
        else
        {
            if (!atSpawn)
                botTimer = 0f;
            transform.position = restPosition;
        }
    }
}
