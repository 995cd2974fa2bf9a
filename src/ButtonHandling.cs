/*
 * Drives the pause panel, a two-camera view toggle, scene loading and quitting through public
 * methods, after Start hides the panel and leaves only the first-person camera enabled. Pausing
 * and resuming set the time scale and the panel's visibility together.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ButtonHandling : MonoBehaviour
{
    public GameObject panel;
    public Camera firstPersonCam, thirdPersonCam;
    void Start()
    {
        if (panel != null)
        {
            panel.SetActive(false); // Explicitly deactivate the panel at the start
        }

        if (thirdPersonCam != null)
        {
            thirdPersonCam.enabled = false;
        }

        if (firstPersonCam != null)
        {
            firstPersonCam.enabled = true;
        }
   
    }
    public void PauseGame()
    {
        // A time scale of zero freezes Time.deltaTime-based motion until ResumeGame or
        // ChangeScene sets it to 1.
        Time.timeScale = 0;
        panel.SetActive(true);
    }

    public void ResumeGame()
    {
        Time.timeScale = 1;
        panel.SetActive(false);
    }
    public void ChangeScene(string scene)
    {
        // Time scale persists across scene loads, so resetting it here keeps a scene opened from
        // the pause panel from starting frozen.
        Time.timeScale = 1;
        SceneManager.LoadScene(scene);
    }
    public void ChangeView()
    {
        if (thirdPersonCam.enabled == false)
        {
            thirdPersonCam.enabled = true;
            firstPersonCam.enabled = false;
        }
        else
        {
            thirdPersonCam.enabled = false;
            firstPersonCam.enabled = true;
        }
    }
    public void ExitGame()
    {
        Application.Quit();
    }
}
