/*
 * Starts with the green button shown and the gray button and sun hidden; clicking this object
 * switches to the gray button with the sun shown.
 */
using UnityEngine;

public class night_Vision_greeen : MonoBehaviour {
	public GameObject graybtn;
	public GameObject greenbtn;
	public GameObject sun;
	
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Sets the green state before any click, so the first click always switches to gray.
		greenbtn.SetActiveRecursively(true);
		graybtn.SetActiveRecursively(false);
		sun.SetActiveRecursively(false);
	}
	void  OnMouseDown (){
		
		graybtn.SetActiveRecursively(true);
		greenbtn.SetActiveRecursively(false);
		sun.SetActiveRecursively(true);
	}
	
			void Update()
    {
        // A click raycast up to 1000 units reaches OnMouseDown only if the hit collider has this
        // object's name.
        if (Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 1000))
                if (hit.collider.name == this.name)
                    hit.collider.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
        }
    }
	
}
