using UnityEngine;

public class Colide : MonoBehaviour {
	public Transform explosionPrefab;
	
	public Transform other;
	
	   void FixedUpdate(){
	    if (other){
			var dist =Vector3.Distance(other.position,transform.position);
			// Within 5 units of other, explode once; this object is removed one second later.
			if(dist<=5)
			{
				Instantiate(explosionPrefab, transform.position, transform.rotation);
				Destroy(gameObject, 1);
				other = null;
			}	
		}
	 }
}
