/*
 * Once at start, polls each frame for the child Cocpit_Position, then rotates and moves this
 * object to cancel that child's local yaw and position.
 */
using UnityEngine;
using System.Collections;

public class RecenterRig : MonoBehaviour {


	void Start () {
		StartCoroutine(repositionSelf());
	}

	IEnumerator repositionSelf()
	{
		while (true) {
			Transform hmdTransform = transform.FindChild ("Cocpit_Position");
			if (hmdTransform != null) {
				yield return new WaitUntil (() => hmdTransform.localPosition != default(Vector3));
				Vector3 hmdPos = hmdTransform.localPosition;
				Quaternion hmdRot = hmdTransform.localRotation;
		
				transform.Rotate (0, -hmdRot.eulerAngles.y, 0);
				// Translate defaults to local space, so this shift runs along the axes already
				// rotated above.
				transform.Translate (- hmdPos.x, - hmdPos.y, -hmdPos.z);
				
				yield break;
			}
			yield return null;
		}
	}
}
