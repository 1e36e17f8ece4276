/*
 * Menu controller. Start sets a 420 fps target, sets the time scale back to 1 and shows the home
 * UI 0.05 s later; each Load method only sets the static GameMode.Mode.
 */
using UnityEngine;

public class UiController : MonoBehaviour
{
    [SerializeField]private GameObject UIParent;
    [SerializeField] private GameObject SettingsButton;
    void Awake()
    {

    }
    // Start is called before the first frame update
    void Start()
    {
        Application.targetFrameRate = 420;
        // The time scale can be left at 0 by PlayerManage.SetPause or the tutorial, and the
        // delayed LoadHome would never fire under a scale of 0.
        Time.timeScale = 1;
        Invoke(nameof(LoadHome), 0.05f);
    }
    private void OnEnable()
    {
        
    }

    private void LoadHome()
    {
        UIParent.SetActive(true);
        SettingsButton.SetActive(true);
    }

    void Update()
    {

    }

    public void LoadOnline()
    {
        GameMode.Mode = e_GameMode.Online;
    }
    public void LoadBots()
    {
        GameMode.Mode = e_GameMode.Bots;
    }
    public void LoadLocal()
    {
        GameMode.Mode = e_GameMode.Local;
    }
    public void LoadTutorial()
    {
        GameMode.Mode = e_GameMode.Tutorial;
    }
}
