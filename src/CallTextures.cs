/*
 * Assigns sprites from a serialized sprite atlas to seven groups of scene renderers once, in
 * Awake, before any Start runs. Every renderer in a group gets the sprite fetched by that group's
 * fixed name. Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.U2D;

public class CallTextures : MonoBehaviour
{
    [SerializeField] SpriteAtlas Environment;
    public SpriteRenderer[] Sky;
    public SpriteRenderer[] Mountains;
    public SpriteRenderer[] Clouds;
    public SpriteRenderer[] Fog;
    public SpriteRenderer[] Trees;
    public SpriteRenderer[] Houses;
    public SpriteRenderer[] Bushes;
    /// <summary>
    /// An empty array just skips its loop. A null array, a null entry or an unassigned atlas throws
    /// here.
    /// </summary>
    private void Awake()
    {
        foreach (SpriteRenderer s in Sky)
        {
            s.sprite = Environment.GetSprite("Sky");
        }
        foreach (SpriteRenderer s in Mountains)
        {
            s.sprite = Environment.GetSprite("Mountains");
        }
        foreach (SpriteRenderer s in Clouds)
        {
            s.sprite = Environment.GetSprite("Clouds");
        }
        foreach (SpriteRenderer s in Fog)
        {
            s.sprite = Environment.GetSprite("Fog");
        }
        foreach (SpriteRenderer s in Trees)
        {
            s.sprite = Environment.GetSprite("Trees");
        }
        foreach (SpriteRenderer s in Houses)
        {
            s.sprite = Environment.GetSprite("Houses");
        }
        foreach (SpriteRenderer s in Bushes)
        {
            s.sprite = Environment.GetSprite("Bushes");
        }


    }
    void Start()
    {

    }
    void Update()
    {
    }
}
