/*
 * Each frame casts a ray forward up to rayLength, shows doorText while it hits a Door-tagged
 * object, and on a Fire1 press sends that object onDoorScript, such as the handler in DoorToggle.
 */
using UnityEngine;
using UnityEngine.UI;

public class DoorScript : MonoBehaviour
{

    public int rayLength = 4;
    public Text doorText;

    // Update is called once per frame
    void Update()
    {
        RaycastHit hit;
        // Converts local forward to world space so the ray follows this object's rotation.
        Vector3 fwd = transform.TransformDirection(Vector3.forward);

        if (Physics.Raycast(transform.position, fwd, out hit, rayLength))
        {
            if (hit.collider.gameObject.tag == "Door")
            {
                doorText.gameObject.SetActive(true);
                if (ControlFreak2.CF2Input.GetButtonDown("Fire1"))
                {
                    hit.collider.gameObject.SendMessage("onDoorScript");
                }
            }
            else {
                doorText.gameObject.SetActive(false);
            }
        }
        else {
            doorText.gameObject.SetActive(false);
        }
    }
}
