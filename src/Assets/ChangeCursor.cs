/*
 * Swaps the cursor image every frame: one texture while the left mouse button is held, another
 * otherwise.
 */
using UnityEngine;

public class ChangeCursor : MonoBehaviour
{
    /// <summary>
    /// Pixel offset from the texture's top-left corner that marks the click point.
    /// </summary>
    public Vector2 hotspot = new Vector2(16, 16);
    public Texture2D regularCursor;
    public Texture2D clickedCursor;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            Cursor.SetCursor(clickedCursor, hotspot, CursorMode.Auto);
        }
        else
        {
            Cursor.SetCursor(regularCursor, hotspot, CursorMode.Auto);
        }
    }
}
