/*
 * An invisible full-screen button sends any touch or click back to the firstframe scene.
 */
using UnityEngine;

public class lastframe : MonoBehaviour {

public Texture btnTexture;

 void OnGUI()
    {
       // a touch button
        if (GUI.RepeatButton(new Rect(0, 0, Screen.width, Screen.height), string.Empty, string.Empty))
        {
            Application.LoadLevel("firstframe");
           
        }
    }
}
