/*
 * Handles the settings panel. Slider values on a 0..100 scale become AudioSource volumes, with 75
 * giving 0.75, and the vibration button flips its colour between grey and green and its label
 * between On and Off.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour
{
    [SerializeField] private AudioSource musicSrc, sfxSrc;
    [SerializeField] private Slider Music, SFX;
    [SerializeField] private Button Vibration;
    [SerializeField] private Image btn;
    [SerializeField] private TextMeshProUGUI text;
    void Start()
    {
        btn.color = Color.grey;
    }
    void Update()
    {

    }

    public void VibrationSwitch()
    {
        // Colour and label are flipped separately, so they only agree if the label starts as Off.
        btn.color = btn.color == Color.grey ? Color.green : Color.grey;
        text.text = text.text == "Off" ? "On" : "Off";
    }

    public void MusicVolume()
    {
        musicSrc.volume = Music.value / 100;
    }

    public void SFXVolume()
    {
        sfxSrc.volume = SFX.value / 100;
    }
}
