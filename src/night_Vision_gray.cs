/*
 * Clicking this object shows the green button and hides the gray button and the sun, the reverse
 * of what night_Vision_greeen does on click.
 */
using UnityEngine;

public class night_Vision_gray : MonoBehaviour {
	public GameObject graybtn;
	public GameObject greenbtn;
	public GameObject sun;
	
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	void  OnMouseDown (){
		
		greenbtn.SetActiveRecursively(true);
		graybtn.SetActiveRecursively(false);
		sun.SetActiveRecursively(false);
	}
	
		void Update()
    {
        // Clicks are raycast up to 1000 units and passed on as OnMouseDown when the hit collider
        // has this object's name.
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
