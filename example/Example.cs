// Plays Unity's part: builds the scenes and sends the scripts its messages.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

Camera.main = new Camera();
var menu = new GameObject();
var cursor = menu.AddComponent<ChangeCursor>();
cursor.regularCursor = new Texture2D { name = "regular" };
cursor.clickedCursor = new Texture2D { name = "clicked" };
var start = menu.AddComponent<StartGame>();
start.nextScene = "Level";
var exit = menu.AddComponent<ExitGame>();
start.playGame();
Console.WriteLine("scene " + SceneManager.loaded);
var zone = new GameObject();
zone.AddComponent<WinCheck>().sceneName = "Win";
Time.deltaTime = 0.02f;
for (int i = 0; i < 18; i++)
{
    var book = new GameObject { tag = "Book" };
    var rb = book.AddComponent<Rigidbody2D>();
    var collider = book.AddComponent<Collider2D>();
    book.AddComponent<MouseClick>();
    book.SendMessage("Start");
    void Frame() { foreach (var o in new[] { book, menu, zone }) o.SendMessage("Update"); }
    Input.mousePosition = new Vector3(0.5f, 0.5f, 0);
    Input.buttons[0] = true;
    Input.key = KeyCode.Q;
    book.SendMessage("OnMouseDown");
    Input.mousePosition = new Vector3(i + 0.5f, 8.5f, 0);
    book.SendMessage("OnMouseDrag");
    Frame();
    Input.key = null;
    Input.buttons[0] = false;
    book.SendMessage("OnMouseUp");
    var p = book.transform.position;
    Console.WriteLine($"book at {p} turned {book.transform.eulerAngles.z}, {rb.velocity}, cursor {Cursor.current.name}");
    if (p.y > 7) zone.SendMessage("OnTriggerStay2D", collider); // in the shelf
    Frame();
}
Console.WriteLine("scene " + SceneManager.loaded);
if (SceneManager.loaded == "Win") exit.QuitGame();
Console.WriteLine("quit " + Application.quitAsked);
