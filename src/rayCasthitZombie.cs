/*
 * Checks the distance to other on each physics step. Within 3 units it shows the red splatter and,
 * two seconds later, loads lastframe.
 */
using UnityEngine;
using System.Collections;

public class rayCasthitZombie : MonoBehaviour {
	public GameObject redSpaltter;
	public Transform other;
	public GameObject RunText;
	
	// Use this for initialization
	void Start () {
		redSpaltter.SetActiveRecursively(false);
		RunText.SetActiveRecursively(false);
	}
	void FixedUpdate(){
	    if (other){
			var dist =Vector3.Distance(other.position,transform.position);
			if(dist <= 3)
			{
				redSpaltter.SetActiveRecursively(true);
				// A new coroutine starts on every step spent within 3 units.
				StartCoroutine("DelayedQuit");
			}	
			 // RunText shows only between 1 and 1.2 units: 1.1 shows it, while 0.9 or 1.5 hides
			 // it.
			 if(dist>=1 && dist <=1.2 ){
			RunText.SetActiveRecursively(true);
			}	
			if(dist <1 || dist>1.2)
			{
				RunText.SetActiveRecursively(false);
			}	
		}
	 }
	 
IEnumerator DelayedQuit()
    {
        yield return new WaitForSeconds(2);
	   	Application.LoadLevel("lastframe");
    }
	 
}    
