/*
 * Deactivates this object 20 seconds after start, then every 25 seconds.
 */
using UnityEngine;

public class Destroy : MonoBehaviour {

	void Start () {
		InvokeRepeating("destroy",20,25);
	}

	void destroy () {
		gameObject.SetActive(false);
	}
}
