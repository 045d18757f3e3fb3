/*
 * Spawns a random particle prefab over a UI element, at its local x and y with z at -10 and no
 * rotation, under the canvas or a given parent.
 */
using UnityEngine;

public class ButtonsAnimations : SingleTon<ButtonsAnimations> {

	public GameObject[] particles;
	public override void Start ()
	{
		base.Start ();
	}

	public void ShowOnPoint(RectTransform point,Canvas canvas){

		// Integer Random.Range excludes its upper bound: with 3 prefabs the index is 0, 1 or 2.
		GameObject _ins = Instantiate (particles [UnityEngine.Random.Range (0, particles.Length)]);
		_ins.transform.SetParent (canvas.transform);
		_ins.transform.localPosition=new Vector3(point.transform.localPosition.x,point.transform.localPosition.y,-10);
		_ins.transform.localRotation= Quaternion.identity;
	}

	public void ShowOnPoint(RectTransform point,RectTransform parent,Canvas canvas){

		GameObject _ins = Instantiate (particles [UnityEngine.Random.Range (0, particles.Length)]);
		_ins.transform.SetParent (parent.transform);
		_ins.transform.localPosition=new Vector3(point.transform.localPosition.x,point.transform.localPosition.y,-10);
		_ins.transform.localRotation= Quaternion.identity;
	}

}
