using UnityEngine;

public class AnimationController : MonoBehaviour
{
    Animator anim;
    bool once;
    float timer;
    [SerializeField] float delay;
    // Start is called before the first frame update
    void Start()
    {
        TryGetComponent(out anim);
        once = false;
        timer = 0;
    }

    private void OnEnable()
    {

    }
    void OnDisable()
    {
        timer = 0;
        once = false;
        anim.enabled = false;
    }    
    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;
        // The animator switches on only after delay seconds; once stops Update from re-enabling it
        // every frame.
        if (timer > delay)
        {
            if (!once)
            {
                anim.enabled = true;
                once = true;
            }
        }
    }
}
