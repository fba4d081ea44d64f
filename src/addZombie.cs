/*
 * Every 10 seconds after a 5-second delay, activates the template and spawns a copy 5 up and 8
 * forward.
 */
using UnityEngine;

public class addZombie : MonoBehaviour {
	public Transform addZombies1;

	void Start () {
		InvokeRepeating("addZombies",5,10);
	}

	void addZombies () {
		addZombies1.gameObject.SetActive(true);
		Instantiate(addZombies1, new Vector3(transform.position.x,transform.position.y+5,transform.position.z+8f),
		Quaternion.identity);
	}
}
