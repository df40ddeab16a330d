/*
 * Menu buttons either load the scene at build index 1 or quit.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartMenu : MonoBehaviour
{
    public TextMeshProUGUI HightScore;

    public void StartGame()
    {
        // Index 1 is the position in the build's scene list, not a scene name.
        SceneManager.LoadSceneAsync(1);
    }

    public void ExitGame()
    {
        Application.Quit();
    }
}
