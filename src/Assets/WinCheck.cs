/*
 * Counts objects tagged "Book" inside this trigger area. It loads the configured scene once at
 * least 18 are inside and the left button is up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WinCheck : MonoBehaviour
{
    public int counter;
    private bool clicked;
    public string sceneName;
    void Start()
    {
        counter = 0;
        clicked = false;
    }
    private void OnTriggerStay2D(Collider2D other) 
    {
        if (other.gameObject.CompareTag("Book"))
        {
            Debug.Log("object has entered");
            counter++;
            // Retagging counts each book once while it stays inside, and the exit handler reverses
            // this.
            other.gameObject.tag = "insideBook";
            Debug.Log(counter);
        }
    }
    private void OnTriggerExit2D(Collider2D other) 
    {
        if (other.gameObject.CompareTag("insideBook"))
        {
            counter--;
            other.gameObject.tag = "Book";
            Debug.Log(counter);
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            clicked = true;
        }
        else
        {
            clicked = false;
        }
        // The load waits for the first frame with the button released.
        if (counter >= 18 && !clicked)
        {
            SceneManager.LoadScene(sceneName);
        }
    }
}
