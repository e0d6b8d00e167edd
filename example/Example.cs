// Plays Unity's part: builds the scenes and sends the scripts its messages.
using UnityEngine;
using UnityEngine.SceneManagement;

// Set first, since the stub leaves Camera.main null until a host assigns it.
Camera.main = new Camera();
var menu = new GameObject();
var cursor = menu.AddComponent<ChangeCursor>();
cursor.regularCursor = new Texture2D { name = "regular" };
cursor.clickedCursor = new Texture2D { name = "clicked" };
var start = menu.AddComponent<StartGame>();
start.nextScene = "Level";
var exit = menu.AddComponent<ExitGame>();
// Calls the menu's start action directly, before any book exists.
start.playGame();
var zone = new GameObject();
zone.AddComponent<WinCheck>().sceneName = "Win";
// A fixed 0.02-second frame step, so per-frame results repeat exactly from run to run.
Time.deltaTime = 0.02f;
// Q stays held for every frame of the whole run.
Input.key = KeyCode.Q;
// Makes eighteen books, one per pass, and drags each to x = i + 0.5, y = 8.5: the first to 0.5,
// the last to 17.5.
for (int i = 0; i < 18; i++)
{
    var book = new GameObject { tag = "Book" };
    var rb = book.AddComponent<Rigidbody2D>();
    var collider = book.AddComponent<Collider2D>();
    book.AddComponent<MouseClick>();
    book.SendMessage("Start");
    var t = book.transform;
    void Frame(bool held)
    {
        Input.buttons[0] = held;
        // Stands in for physics: the zone is only told of this collider while the book sits above
        // y = 7.
        if (t.position.y > 7) zone.SendMessage("OnTriggerStay2D", collider);
        foreach (var o in new[] { book, menu, zone }) o.SendMessage("Update");
        Console.WriteLine($"book at {t.position} turned {t.eulerAngles.z}, {rb.velocity}, cursor {Cursor.current.name} in {SceneManager.loaded}");
    }
    Input.mousePosition = new Vector3(0.5f, 0.5f, 0);
    // Each book gets a press, a drag, one held frame, a release, then one released frame.
    book.SendMessage("OnMouseDown");
    Input.mousePosition = new Vector3(i + 0.5f, 8.5f, 0);
    book.SendMessage("OnMouseDrag");
    Frame(true);
    book.SendMessage("OnMouseUp");
    Frame(false);
}
// Quitting is only asked for when the last scene loaded is "Win".
if (SceneManager.loaded == "Win") exit.QuitGame();
Console.WriteLine("quit " + Application.quitAsked);
