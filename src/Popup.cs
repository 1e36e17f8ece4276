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
        // The object hides itself on its first frame; ShowPopup only turns on the child message
        // object.
        gameObject.SetActive(false);
    }

    public void ShowPopup(string message)
    {
        errorMessagePopup.SetActive(true);
        textMeshProGUI.text = message;
    }
}
