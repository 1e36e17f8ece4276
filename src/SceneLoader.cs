/*
 * Keeps its object alive across scene loads and exposes an inspector event named OnSceneChange.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public UnityEvent OnSceneChange;

    private void Awake()
    {
        DontDestroyOnLoad(this);
    }
    void Start()
    {
        
    }
    void Update()
    {

    }

    public void LoadScene()
    {
    }
}
