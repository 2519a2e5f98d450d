/*
 * Passes 2D trigger enter and exit events up to this object and its ancestors, only for colliders
 * whose object has a Ground component.
 */
using UnityEngine;

public class TriggerGround : MonoBehaviour {
	
	public void OnTriggerEnter2D(Collider2D collision) {
		if (collision.gameObject.GetComponent<Ground>() != null) {
			SendMessageUpwards("OnEnterTriggerGround", collision);
		}
	}
	
	public void OnTriggerExit2D(Collider2D collision) {
		if (collision.gameObject.GetComponent<Ground>() != null) {
			SendMessageUpwards("OnExitTriggerGround", collision);
		}
	}
}
