using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Popup : MonoBehaviour
{
    [SerializeField] private GameObject errorMessagePopup;
    [SerializeField] private TextMeshProUGUI textMeshProGUI;
    public static Popup Instance { get; private set; }

    private void Awake()
    {
        Instance = this;
    }
    private void Start()
    {
        // The object hides itself on its first frame; ShowPopup shows it again with the message.
        gameObject.SetActive(false);
    }

    public void ShowPopup(string message)
    {
        gameObject.SetActive(true);
        errorMessagePopup.SetActive(true);
        textMeshProGUI.text = message;
    }
}
