/*
 * Each late frame, places this object at CameraPos minus the HMD's local position, offsetting head
 * movement.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraRigStabilizer : MonoBehaviour {
	Vector3 InitialPos;
	Vector3 hmdPos;

	public GameObject HMD;
	public Transform CameraPos;

	private void Start()
	{
		InitialPos = transform.position;
	}

	private void LateUpdate()
	{
		hmdPos = HMD.transform.localPosition;
		transform.position = CameraPos.position - hmdPos;
	}
}
