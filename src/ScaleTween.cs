using System.Collections;
using UnityEngine;

/// <summary>
/// Scales a UI label in and out on unscaled time: the turn banner and the round label.
/// </summary>
public class ScaleTween : MonoBehaviour
{
    [SerializeField] private float duration = 0.25f;
    [SerializeField] private float hold = 1f;
    [SerializeField] private float popScale = 1.5f;

    /// <summary>
    /// Shows the object and scales it in from nothing; a Disable still pending from the last call is
    /// dropped.
    /// </summary>
    public void Enable()
    {
        gameObject.SetActive(true);
        StopAllCoroutines();
        StartCoroutine(Scale(0f, 1f, 0f));
    }

    /// <summary>
    /// Waits for the scale-in and the hold, then scales the object out and hides it.
    /// </summary>
    public void Disable()
    {
        StartCoroutine(Hide());
    }

    /// <summary>
    /// Pops the label up to popScale and back.
    /// </summary>
    public void StartAnim()
    {
        StartCoroutine(Pop());
    }

    private IEnumerator Hide()
    {
        yield return Scale(1f, 0f, duration + hold);
        gameObject.SetActive(false);
    }

    private IEnumerator Pop()
    {
        yield return Scale(1f, popScale, 0f);
        yield return Scale(popScale, 1f, 0f);
    }

    private IEnumerator Scale(float from, float to, float delay)
    {
        for (float t = 0; t < delay; t += Time.unscaledDeltaTime)
            yield return null;
        for (float t = 0; t < duration; t += Time.unscaledDeltaTime)
        {
            transform.localScale = Vector3.one * Mathf.Lerp(from, to, t / duration);
            yield return null;
        }
        transform.localScale = Vector3.one * to;
    }
}
