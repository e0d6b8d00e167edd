/*
 * Loads the scene named in nextScene when playGame is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartGame : MonoBehaviour
{
    public string nextScene;
    public void playGame ()
    {
        SceneManager.LoadScene(nextScene);
    }
}
