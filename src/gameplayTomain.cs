/*
 * Keeps the screen awake and loads the main menu when this object is clicked or tapped.
 */
using UnityEngine;

public class gameplayTomain : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	void  OnMouseDown (){
		Application.LoadLevel("mainmenu");
	}
	void Update()
    {
        // Raycasts each click up to 1000 units and calls OnMouseDown only when the hit collider's
        // name matches this object's.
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
