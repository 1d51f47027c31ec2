/*
 * When this object enters a trigger tagged Teleporter, it moves to teleportPosition's world
 * position.
 */
using UnityEngine;

public class Teleporter : MonoBehaviour {

    public Transform teleportPosition;

    void OnTriggerEnter(Collider other){
        if (other.gameObject.tag =="Teleporter")
        {
            transform.position = teleportPosition.position; 
        }
    }
}
