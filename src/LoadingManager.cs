/*
 * Loads a scene by build index in the background while filling a slider by elapsed unscaled time
 * rather than by load progress. Activation is held back until maximumLoadingTime has passed.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingManager : MonoBehaviour
{
    [SerializeField] private Slider loadingBar;
    [SerializeField] private GameObject IGUI;

    [SerializeField][Space(8f)] private float maximumLoadingTime;
    [SerializeField] float loadingTime;
    private int SceneNumber;
    
    FadeTween ft;
    private void Awake()
    {
        ft = GetComponent<FadeTween>();
    }
    private void Start()
    {
        loadingBar.minValue = loadingBar.value = 0;
        // The bar fills to 0.9 at most.
        loadingBar.maxValue = 0.9f;
    }
    public void Load(int id)
    {
        SceneNumber = id;
        gameObject.SetActive(true);
        StartCoroutine(LoadScene);
    }

    /// <summary>
    /// An iterator property: each read of LoadScene yields a fresh coroutine.
    /// </summary>
    private IEnumerator LoadScene
    {
        get
        {
            gameObject.SetActive(true);
            loadingTime = 0;
            yield return null;
            var operation = SceneManager.LoadSceneAsync(SceneNumber);
            // Held back so the scene switch waits for the timer rather than happening as soon as
            // loading finishes.
            operation.allowSceneActivation = false;
            while(!operation.isDone)
            {
                // Once the time is used up, activation is allowed; isDone only turns true after
                // activation, which ends the loop.
                if(loadingTime > maximumLoadingTime)
                {
                    System.GC.Collect();
                    operation.allowSceneActivation = true;
                }
                else
                {
                    loadingTime += Time.unscaledDeltaTime;
                    if(loadingBar)
                        loadingBar.value = Utils.Rescale(0f, maximumLoadingTime, loadingBar.minValue, loadingBar.maxValue, loadingTime);
                }
                yield return null;
            }
            ft.Disable();
        }
    }
}
