using UnityEngine;
using UnityEngine.UI;
public class SingleTon<T> : MonoBehaviour where T: MonoBehaviour
{
	private static T objectinstance;
	public static T _instance
	{
		get
		{
			// Finds the scene instance when accessed before any Start has recorded one.
			if (objectinstance == null) 
			{
				objectinstance = FindObjectOfType<T> ();
			}
			return objectinstance;

		}
	}
	// Use this for initialization
	public virtual void Start () 
	{
		// Records and keeps this object across scene loads when none or this one is recorded. Otherwise it destroys
		// itself.
		if (objectinstance == null || objectinstance == this) 
		{
			objectinstance = this as T;
			DontDestroyOnLoad (this.gameObject);
		} 
		else 
		{
			Destroy (this.gameObject);
		}
	}


}
