/*
 * Builds a rig with a child named "Cocpit_Position", runs RecenterRig's Start, moves and turns
 * that child, runs LateUpdate and prints the rig's position and yaw, then prints its position
 * after one CameraRigStabilizer LateUpdate.
 */
using UnityEngine;

var head = new GameObject();
head.transform.name = "Cocpit_Position";
var rig = new Transform { children = { head.transform } };

var recenter = new RecenterRig { transform = rig };
recenter.Frame("Start");
head.transform.localPosition = new(1, 1.6f, 2);
head.transform.localRotation.eulerAngles = new(0, 90, 0);
recenter.Frame("LateUpdate");
Console.WriteLine($"{rig.position} {rig.localRotation.eulerAngles.y}");

new CameraRigStabilizer { transform = rig, HMD = head, CameraPos = new Transform { position = new(0, 1, 0.5f) } }.Frame("LateUpdate");
Console.WriteLine(rig.position);
