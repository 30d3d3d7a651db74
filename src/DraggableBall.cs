/*
 * Lets the player drag the ball with the mouse only after it has touched a "control" or "ball
 * chack" surface. Collisions set colider_Chack. OnMouseDown records the ball's screen depth and
 * grab offset, hides the cursor and gives an upward impulse. OnMouseDrag then keeps the ball under
 * the cursor at that depth, and OnMouseUp shows the cursor again.
 */
using UnityEngine;

public class DraggableBall : MonoBehaviour
{
    Vector3 screenPoint;
    Vector3 offset;
    Vector3 curScreenPoint;
    Vector3 curPosition;
    public AudioClip ballsekmesound;
    public GameObject ballError;

    public bool colider_Chack;

    void OnCollisionEnter(Collision collision)
    {
        // Any hit first resets the flag, and a "ball chack" hit below can set it true again, so
        // only these two tags enable dragging.
        if (collision.gameObject.tag == "control")
            colider_Chack = true;
        else
            colider_Chack = false;

        if (collision.gameObject.tag == "ball chack")
            colider_Chack = true;
        if (collision.gameObject.tag == "ErrorBall")
            gameObject.transform.position = new Vector3(0, 1, -1);

        if (collision.gameObject.tag == "ball_sekme")
        {
            audio.PlayOneShot(ballsekmesound, 1.0f);
        }
    }

    void OnMouseDown()
    {
        if (colider_Chack)
        {
            screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
            // The offset keeps the point that was clicked under the cursor, so the ball doesn't
            // jump to centre on it when the drag starts.
            offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
            Screen.showCursor = false;
            rigidbody.AddForce(0f, 10f, -12f, ForceMode.Impulse);
        }
        else
            colider_Chack = false;
    }
    void OnMouseDrag()
    {
        if (colider_Chack)
        {
            transform.rotation = Quaternion.Euler(0, 0, 0);
            curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
            curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
            transform.position = curPosition;
        }
        else
            colider_Chack = false;
    }
    void OnMouseUp()
    {
        Screen.showCursor = true;
    }
}
