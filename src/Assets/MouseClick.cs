/*
 * Lets the player drag a physics object with the mouse and spin it with Q or E while held.
 * Releasing it gives the object a small upward velocity.
 */
using UnityEngine;

public class MouseClick : MonoBehaviour
{
    public bool isClicked;
    /// <summary>
    /// Offset from the object's position to the grab point, so the object keeps that offset instead
    /// of jumping to the cursor.
    /// </summary>
    private Vector2 distance = Vector2.zero;
    private Rigidbody2D rb;

    private float rotationSpeed;
    private Vector3 rotation;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();

        isClicked = false;
        rotationSpeed = 15.0f;
        rotation = new Vector3(0.0f, 0.0f, 0.0f);
    }
    private void OnMouseDown()
    {
        rb.velocity = Vector2.zero;
        isClicked = true;
        distance = (Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition) -
            (Vector2)transform.position;
    }

    private void OnMouseDrag()
    {
        transform.position = (Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition) - distance;
    }

    private void OnMouseUp()
    {
        isClicked = false;
        rb.velocity = new Vector2(0, 0.75f);
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.Q)&&isClicked)
        {
            rotation = new Vector3(0.0f, 0.0f, 5.0f);
        }
        else if (Input.GetKey(KeyCode.E)&&isClicked)
        {
            rotation = new Vector3(0.0f, 0.0f, -5.0f);
        }
        else
        {
            rotation = new Vector3(0.0f, 0.0f, 0.0f);
        }
        // With rotationSpeed at 15, a step of 5 gives 75 degrees per second around z. Q turns in
        // the positive direction and E in the negative.
        transform.Rotate(rotation * rotationSpeed * Time.deltaTime);
    }
}
