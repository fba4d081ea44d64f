/*
 * An invisible button covering the whole screen loads the gameplay scene on any touch or click.
 */
using UnityEngine;

public class firstframe : MonoBehaviour {
	public Texture btnTexture;

 void OnGUI()
    {
       // a touch button
        if (GUI.RepeatButton(new Rect(0, 0, Screen.width, Screen.height), string.Empty, string.Empty))
        {
            Application.LoadLevel("gameplay");
           
        }
    }
}
