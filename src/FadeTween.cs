using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades its object's image out on unscaled time, then hides the object.
/// </summary>
public class FadeTween : MonoBehaviour
{
    [SerializeField] private float duration = 0.5f;
    private Image image;

    private void Awake()
    {
        image = GetComponent<Image>();
    }

    public void Disable()
    {
        StartCoroutine(Fade());
    }

    private IEnumerator Fade()
    {
        Color color = image.color;
        float start = color.a;
        for (float t = 0; t < duration; t += Time.unscaledDeltaTime)
        {
            color.a = Mathf.Lerp(start, 0, t / duration);
            image.color = color;
            yield return null;
        }
        gameObject.SetActive(false);
        color.a = start;
        image.color = color;
    }
}
