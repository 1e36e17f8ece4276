/*
 * Drives the camera's zoom and height from the tracked object's state, and follows it sideways
 * late in a round. Start records the camera's starting position and size and its horizontal offset
 * from that object. Update sets two flags, one from Gilli.instance's minimum-height property and
 * one from crossing the second threshold, and recomputes the second target height. FixedUpdate
 * then eases size and position toward the targets those flags pick. Each easing step moves a fixed
 * fraction of the remaining distance.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    private Camera cam;
    private Vector3 camDefaultHeight;
    private Vector3 gilliPosition;
    private float defaultOrthosize;
    
    public bool scale1, scale2;
    public float scale1Ortho, scale2Ortho;
    public float scale1Height, scale2Height;
    private Vector3 camScale1Height, camScale2Height;

    float offsetX;

    [SerializeField] GameObject gilli;
    [SerializeField] Transform FirstHitThreshold, SecondHitThreshold;
    [Header("Scale Values"), Space (5)]
    [SerializeField] float g_minHeight;
    [SerializeField] float g_maxHeight;
    [SerializeField] float cam_minHeight;
    [SerializeField] float cam_maxHeight;

    GameManager manager;
    private void Awake()
    {
        cam = GetComponent<Camera>();
    }
    void Start()
    {
        manager = GameManager.gm_Instance;
        camDefaultHeight = cam.transform.position;
        defaultOrthosize = cam.orthographicSize;
        // Both scale targets keep the starting x and z and differ only in y. Update overwrites
        // scale2's y every frame.
        camScale1Height = camScale2Height = camDefaultHeight;
        camScale1Height.y = scale1Height;
        camScale2Height.y = scale2Height;
        // This is the horizontal gap kept while following. For example, camera x 0 and object x -3
        // give offsetX 3, so the camera stays 3 units ahead.
        offsetX = transform.position.x - gilli.transform.position.x;
        gilliPosition = gilli.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        gilliPosition = gilli.transform.position;

        if (Gilli.instance.IsAtMinimumHeight)
        {
            scale1 = true;
        }
        else
        {
            scale1 = false;
        }

        if (gilli.transform.position.y > SecondHitThreshold.position.y)
        {
            scale2 = true;
        }
        else
        {
            scale2 = false;
        }

        // Recomputed each frame so the scale2 target height tracks the object's current height,
        // mapped from the g_ range onto the cam_ range.
        camScale2Height.y = Utils.Rescale(g_minHeight, g_maxHeight, cam_minHeight, cam_maxHeight, gilliPosition.y);
        
    }
    void FixedUpdate()
    {
        CameraOrthoMove();
    }
    void CameraOrthoMove()
    {
        // When scale2 is set, the second lerp pulls toward the scale2 targets after the first has
        // moved toward scale1 or the default; with scale1 alone, nothing pulls back to the default.
        if (scale1)
        {
            cam.orthographicSize = Mathf.Lerp(cam.orthographicSize, scale1Ortho, Time.fixedDeltaTime);
            transform.position= Vector3.Lerp(cam.transform.position, camScale1Height, Time.deltaTime);

        }
        else
        {
            cam.orthographicSize = Mathf.Lerp(cam.orthographicSize, defaultOrthosize, Time.fixedDeltaTime);
            transform.position = Vector3.Lerp(cam.transform.position, camDefaultHeight, Time.deltaTime);

        }
        if (scale2)
        {
            
            cam.orthographicSize = Mathf.Lerp(cam.orthographicSize, scale2Ortho, Time.fixedDeltaTime);
            transform.position = Vector3.Lerp(transform.position, camScale2Height, Time.deltaTime);
        }
        else if (!scale1)
        {
            cam.orthographicSize = Mathf.Lerp(cam.orthographicSize, defaultOrthosize, Time.fixedDeltaTime);
            transform.position = Vector3.Lerp(transform.position, camDefaultHeight, Time.deltaTime);
        }

        // Sideways following applies only in these two phases, and only once the object passes x
        // 12.
        if(manager.currentPhase == e_HitPhase.FreeFall || manager.currentPhase == e_HitPhase.Stopped)
        {
            if (gilli.transform.position.x > 12)
            {
               
                Vector3 destination = new Vector3(gilli.transform.position.x + offsetX, transform.position.y, cam.transform.position.z);
                // The body returns on its first pass, so this acts as an if. While behind the
                // destination, the camera closes 20% of the gap per step. Once at or past it, the
                // camera snaps exactly onto it.
                while (transform.position.x < destination.x)
                {
                    transform.position = Vector3.Lerp(transform.position, destination, 0.2f);
                    return;
                }
                transform.position = destination;

                return;
            }
        }
        // Every step that isn't following ends here, pulling 10% of the way back to the starting
        // position after the scale easing above.
        transform.position = Vector3.Lerp(transform.position, camDefaultHeight, 0.1f);

        


    }
}
