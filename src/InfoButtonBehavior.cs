/*
 * Toggles an info canvas between two vertical positions each time Flipflop is called.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using TMPro;

public class InfoButtonBehavior : MonoBehaviour
{
    [SerializeField] private Canvas infoCanvas;
    public bool isInfoActive;

    private void OnEnable()
    {
        // Each enable resets the flag to false without moving the canvas, so the next call moves
        // it to -540.
        isInfoActive = false;
    }

    public void Flipflop()
    {
        if (isInfoActive == false)
        {
            // The flag flips only after the move, so calls alternate: y = -540, then -940, then
            // -540 again.
            infoCanvas.gameObject.transform.localPosition = new Vector3(0, -540, 0);
        }
        else
        {
            infoCanvas.gameObject.transform.localPosition = new Vector3(0, -940, 0);
        }
        isInfoActive = !isInfoActive;
    }
}
