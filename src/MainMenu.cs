/*
 * Button handlers for a menu: two load scenes by name, replacing the current scene, and one quits
 * the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void Play()
    {
        SceneManager.LoadScene("GamePlay");
    }

    public void Option()
    {
        SceneManager.LoadScene("OptionMenu");
    }

    public void Quit()
    {
        Application.Quit();
    }
}
