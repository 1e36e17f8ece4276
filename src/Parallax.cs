/*
 * Moves a sprite by a fraction of the camera's x position for a depth effect, and shifts its
 * anchor by one sprite width when the camera passes it, so backgrounds tile.
 */
using UnityEngine;

public class Parallax : MonoBehaviour
{
    private float length;
    private float startpos;
    public GameObject cam;
    public float parallexEffect;

    void Start()
    {
        startpos = transform.position.x;
        length = GetComponent<SpriteRenderer>().bounds.size.x;
    }

    void FixedUpdate()
    {
        // Example: parallexEffect 0.3 and camera x 10 give dist 3, placing the sprite 3 units from
        // its anchor, and temp 7, which decides the wrap.
        float temp = (cam.transform.position.x * (1 - parallexEffect));
        float dist = (cam.transform.position.x * parallexEffect);
        transform.position = new Vector3(startpos + dist, transform.position.y, transform.position.z);
        if (temp > startpos + length) startpos += length;
        else if (temp < startpos - length) startpos -= length;
    }
}
