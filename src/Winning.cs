using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The win screen; GameManager fills in the names, avatars and frames of first and second place.
/// </summary>
public class Winning : MonoBehaviour
{
    public static Winning Instance { get; private set; }

    public TextMeshProUGUI FirstPlaceName, SecondPlaceName;
    public Image FirstPlaceAvatar, SecondPlaceAvatar, FirstPlaceFrame, SecondPlaceFrame;

    private void Awake()
    {
        Instance = this;
    }
}
