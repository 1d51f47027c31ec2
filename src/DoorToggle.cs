/*
 * Toggles the assigned door between its Door_Open and Door_Close animations on each onDoorScript
 * call, flipping isOpen to track which plays next.
 */
using UnityEngine;

public class DoorToggle : MonoBehaviour
{

    public GameObject door;
    public bool isOpen;


    public void onDoorScript()
    {
        if (!isOpen)
        {
            door.GetComponent<Animation>().Play("Door_Open");
            isOpen = true;
        }
        else
        {
            door.GetComponent<Animation>().Play("Door_Close");
            isOpen = false;
        }
    }
}
