/*
 * Drives a struck physics body through the hit phases stored in GameManager.currentPhase. Rising
 * to the FirstHitThresholdY height moves First to Second, a Danda contact in Second launches it
 * and sets FreeFall, and settling on layer-3 ground or the Hole sets Stopped or AtSpawn. Hits are
 * applied locally, or sent by Photon RPC to every client in Online mode; bot hits stay local. When
 * GameManager raises OnMeasuringDistance, the master client turns rigidbody sync off everywhere,
 * and two seconds later the body is put back at its spawn transform. The Tutorial's respawn event
 * triggers the same reset directly.
 */
using Photon.Pun;
using UnityEngine;

public class Gilli : MonoBehaviourPun
{
    /// <summary>
    /// Taken from GameManager.gm_Instance in Start; OnDisable reads it to unsubscribe, so the
    /// handlers rely on Start having run.
    /// </summary>
    private GameManager manager;
    private DandaController danda;

    private Tutorial tutor;

    [SerializeField] private Transform spawnTransform;
    /// <summary>
    /// Only this transform's y is read: at or above it the body counts as at minimum height.
    /// </summary>
    [SerializeField] private Transform FirstHitThresholdY;
    /// <summary>
    /// Shrunk to radius 0.30 once the threshold is reached in First phase, and restored to the
    /// Awake value when the body drops below it while airborne.
    /// </summary>
    [SerializeField] private SphereCollider compoundCollider;
    private MeshCollider meshCollider;
    public static Gilli instance { get; private set; }
    public Rigidbody rb;

    [SerializeField] private PhotonRigidbodyView rigidbodyView;

    [ReadOnly]
    [SerializeField] private Vector3 defaultRotation;
    [ReadOnly]
    [SerializeField] private Vector3 velocity;
    /// <summary>
    /// Upper clamp for the horizontal power in SecondHit; BotHit does not apply it.
    /// </summary>
    [Range(1, 42)] public float powerFactor;
    private float _colliderRadius;
    [SerializeField] private bool isGrounded;
    /// <summary>
    /// Armed by OnCollisionStay once the body has nearly stopped on ground; Update turns it into
    /// the Stopped phase once, then clears it.
    /// </summary>
    [SerializeField] private bool resetGilli;
    [SerializeField] private bool isAtSpawn;
    public bool IsAtMinimumHeight
    {
        get
        {
            return transform.position.y >= FirstHitThresholdY.transform.position.y;
        }
        set { }
    }
    public bool IsAtSpawnProperty { get => isAtSpawn; }
    /// <summary>
    /// Set by SecondHit and cleared by ResetGilliState; while set, falling below the threshold no
    /// longer returns the phase to First.
    /// </summary>
    public bool secondHit;
    [SerializeField] private ParticleSystem particle;
    public LayerMask mask;
    public bool atMinimumHeight;

    [Header("Audio")]
    public AudioSource source;
    [Header("Audio")]
    public AudioSource source2;
    private void OnEnable()
    {
    }

    private void OnDisable()
    {
        manager.OnMeasuringDistance -= ResetGilliInvoker;
        if (Tutorial.Instance != null)
        {
            tutor.tutorialRespawn -= ResetGilliState;
        }
    }
    private void Awake()
    {
        // There is no duplicate check, so the last Gilli to wake becomes the instance.
        instance = this;
        // Cached before Update can shrink the collider, so the original radius can be restored.
        _colliderRadius = compoundCollider.radius;
        meshCollider = GetComponent<MeshCollider>();
    }
    private void Start()
    {
        manager = GameManager.gm_Instance;
        if (Tutorial.Instance != null)
        {
            tutor = Tutorial.Instance;
            tutor.tutorialRespawn += ResetGilliState;
        }

        manager.OnMeasuringDistance += ResetGilliInvoker;
        danda = DandaController.instance;

        rb = GetComponent<Rigidbody>();

        source.GetComponent<AudioSource>();
        defaultRotation = transform.eulerAngles;
    }
    void Update()
    {
        atMinimumHeight = IsAtMinimumHeight;

        if (transform.position.y >= FirstHitThresholdY.transform.position.y)
        {
            IsAtMinimumHeight = true;
        }
        else
        {
            IsAtMinimumHeight = false;
        }

        // Reaching the threshold is what advances First to Second; no hit is needed. Example: in
        // First phase the body rises to the threshold, its collider shrinks to 0.30, the mesh
        // collider turns off, and the next Danda contact is treated as the second hit.
        if (manager.currentPhase == e_HitPhase.First && IsAtMinimumHeight)
        {
            compoundCollider.radius = .30f;
            meshCollider.enabled = false;
            manager.currentPhase = e_HitPhase.Second;
        }
        else if (!isGrounded && !IsAtMinimumHeight)
        {
            compoundCollider.radius = _colliderRadius;
            meshCollider.enabled = true;
            if (!secondHit && manager.currentPhase != e_HitPhase.FreeFall)
                manager.currentPhase = e_HitPhase.First;
        }
        velocity = rb.velocity;
        // The exact zero test works because OnCollisionStay zeroes the velocity when it arms
        // resetGilli, so Stopped is set on the following frame and only once per arming.
        if (rb.velocity.x == 0 && isGrounded && resetGilli)
        {
            resetGilli = false;
            manager.currentPhase = e_HitPhase.Stopped;
        }
    }

    [PunRPC]
    public void SetSync(bool value)
    {
        // The chained assignment gives the view's enabled flag and its velocity, teleport and
        // angular velocity sync flags the same value.
        rigidbodyView.enabled = rigidbodyView.m_SynchronizeVelocity = rigidbodyView.m_TeleportEnabled = rigidbodyView.m_SynchronizeAngularVelocity = value;
    }
    private void OnCollisionEnter(Collision collision)
    {
            // Plays on every collision, not only Danda contacts.
            source.Play();
        if (collision.gameObject.CompareTag("Danda"))
        {
            // Only the master client re-enables rigidbody sync, for itself and then for the other
            // clients, and only when the Danda object is on layer 3.
            if (PhotonNetwork.IsMasterClient)
            {
                if (collision.gameObject.layer == 3)
                {
                    SetSync(true);
                    photonView.RPC(nameof(SetSync), RpcTarget.Others, true);
                }
            }
            // Player hits depend on the phase; bot hits use BotPower and skip the RPC, so they run
            // only on this client.
            if (danda.botTurn == false)
            {
                Vector2 effect;
                if (manager.currentPhase == e_HitPhase.Second)
                {
                    Vector2 power = danda.DistancePower();
                    Vector2 distance = danda.transform.position;
                    rb.constraints = RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezePositionZ;
                    if (GameMode.Mode == e_GameMode.Online)
                        photonView.RPC(nameof(SecondHit), RpcTarget.All, distance, power);
                    else
                        SecondHit(distance, power);
                }
                else
                {
                    effect = Vector2.zero;

                    Vector2 power = danda.Power;
                    // Clamped to 0..20 here and again to 0..10 in FirstHit, so the effective cap
                    // is 10: a power.y of 25 becomes 20, then 10.
                    power.y = Mathf.Clamp(power.y, 0, 20);
                    if (GameMode.Mode == e_GameMode.Online)
                        photonView.RPC(nameof(FirstHit), RpcTarget.All, power, effect);
                    else
                        FirstHit(power, effect);
                    // Cleared after use, so a later contact without fresh input gives zero power.
                    danda.Power = Vector2.zero;
                }
            }
            else
            {
                Vector2 power = danda.BotPower;
                BotHit(power);
            }     
        }
    }

    private void OnCollisionStay(Collision collision)
    {
        if (collision.gameObject.layer == 3)
        {
            isGrounded = true;
            // Below 1 unit per second on both axes the body is treated as settled. For example, a
            // velocity of (0.5, -0.2) is zeroed, the Z position freeze from the hit is lifted, and
            // resetGilli is armed for Update.
            if (Mathf.Abs(rb.velocity.x) < 1 && Mathf.Abs(rb.velocity.y) < 1)
            {
                resetGilli = true;
                rb.constraints = RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
                rb.velocity = Vector3.zero;
            }
        }
        // Contact with the Hole marks the spawn: every physics step of contact sets AtSpawn and
        // freezes X and Z position, so the body can only move vertically.
        if (collision.gameObject.CompareTag("Hole"))
        {
            rb.WakeUp();
            isGrounded = true;
            isAtSpawn = true;
            if (manager.currentPhase == e_HitPhase.FreeFall)
            {
                resetGilli = true;
                rb.velocity = Vector3.zero;
            }
            manager.currentPhase = e_HitPhase.AtSpawn;
            rb.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
        }
    }
    private void OnCollisionExit(Collision collision)
    {
            // Leaving either ground or the Hole clears both flags together.
            if (collision.gameObject.layer == 3 || collision.gameObject.CompareTag("Hole"))
        {
            isGrounded = false;
            isAtSpawn = false;
        }
    }

    [PunRPC]
    private void FirstHit(Vector2 power, Vector2 strikePoint)
    {
        // Vector2.up * power multiplies component-wise, so only y survives: power (6, 14) is
        // clamped to (6, 10) and sets velocity (0, 10, 0), followed by a fixed spin impulse of 4
        // about the local x axis.
        power.y = Mathf.Clamp(power.y, 0, 10);
        rb.velocity = Vector2.up * power;
        rb.AddRelativeTorque(Vector3.right * 4, ForceMode.Impulse);
    }
    [PunRPC]
    public void SecondHit(Vector2 direction, Vector2 power)
    {
        secondHit = true;
        rb.constraints = RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezePositionZ;
        // Example with powerFactor 20: power (30, 8) becomes (20, 8), giving velocity (20, 8, 0)
        // and a spin impulse of 20 about the local x axis; the phase then becomes FreeFall.
        power.y = Mathf.Clamp(power.y, 0, 15);
        power.x = Mathf.Clamp(power.x, 0, powerFactor);
        rb.velocity = Vector3.right * power.x + Vector3.up * power.y;
        rb.AddRelativeTorque(Vector3.right * power.x, ForceMode.Impulse);
        manager.currentPhase = e_HitPhase.FreeFall;
    }

    /// <summary>
    /// Applies bot power without clamping, and moves the phase to FreeFall only when it was Second;
    /// a bot hit in First leaves the phase to Update.
    /// </summary>
    public void BotHit(Vector2 _power)
    {
        print("Bot HIT!\n Power: "+ _power);
        rb.constraints = RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezePositionZ;
        rb.velocity = Vector3.right * _power.x + Vector3.up * _power.y;
        rb.AddRelativeTorque(Vector3.right * _power.x, ForceMode.Impulse);
        if (manager.currentPhase == e_HitPhase.Second)
            manager.currentPhase = e_HitPhase.FreeFall;
    }

    private void ResetGilliInvoker()
    {
        // The master turns off rigidbody sync on itself and on the others before the delayed reset
        // moves the body.
        if (PhotonNetwork.IsMasterClient)
        {
            SetSync(false);
            photonView.RPC(nameof(SetSync), RpcTarget.Others, false);
        }
        // ResetGilliState runs two seconds later in scaled time, so it waits while the time scale
        // is 0.
        Invoke(nameof(ResetGilliState), 2f);
    }
    private void ResetGilliState()
    {
        manager.distanceText.gameObject.SetActive(false);
        // Only pose and flags are reset here; the rigidbody's velocity and constraints are left as
        // they were.
        transform.SetPositionAndRotation(spawnTransform.position, Quaternion.Euler(defaultRotation));
        secondHit = resetGilli = false;
    }
}
