// Example host: lays out each level, as its scene would, and plays taps and time read from standard input.
using System;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Name of the level last laid out; Play compares it with Application.loadedLevelName after
	/// each frame to notice a level that a script loaded, and then builds it.
	/// </summary>
	static string level;

	public static void Main () {
		Application.LoadLevel("firstframe");
		Lay();
		string line;
		// Each line is a command: "tap x y" plays one frame tapped at that screen point, "wait s"
		// plays round(s × 50) untapped frames (wait 2 gives 100), and "put name x y z" moves an
		// object without playing a frame; any other line is ignored.
		while ((line = Console.ReadLine()) != null) {
			string[] w = line.Split(' ');
			if (w[0] == "tap")
				Play(true, new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0));
			if (w[0] == "wait")
				for (int i = (int)Math.Round(float.Parse(w[1]) * 50); i > 0; i--)
					Play(false, new Vector3());
			if (w[0] == "put")
				GameObject.Find(w[1]).transform.position = new Vector3(float.Parse(w[2]), float.Parse(w[3]), float.Parse(w[4]));
		}
	}

	static void Play (bool tap, Vector3 at) {
		Player.Frame(tap, at);
		if (level != Application.loadedLevelName)
			Lay();
	}

	static void Lay () {
		level = Application.loadedLevelName;
		GameObject cam = Make("Main Camera", 0, 0, 0);
		cam.AddComponent<Camera>();
		// lastframe gets its own script, while every level other than gameplay, such as firstframe
		// or mainmenu, gets firstframe's.
		if (level == "lastframe")
			cam.AddComponent<lastframe>();
		else if (level != "gameplay")
			cam.AddComponent<firstframe>();
		else {
			Make("menu", 40, 440, 10).AddComponent<gameplayTomain>();
			GameObject gray = Make("graybtn", 760, 440, 10), green = Make("greenbtn", 760, 440, 10), sun = Make("sun", 0, 0, 0);
			// Both night-vision scripts hold references to both buttons and the sun.
			night_Vision_gray a = gray.AddComponent<night_Vision_gray>();
			a.graybtn = gray;
			a.greenbtn = green;
			a.sun = sun;
			night_Vision_greeen b = green.AddComponent<night_Vision_greeen>();
			b.graybtn = gray;
			b.greenbtn = green;
			b.sun = sun;
			// The zombie's transform goes to the spawner, the bomb and the camera's script alike.
			Transform zombie = Make("zombie", 0, 0, 20).AddComponent<Destroy>().transform;
			Make("spawner", 0, -5, 12).AddComponent<addZombie>().addZombies1 = zombie;
			Colide bomb = Make("bomb", 10, 0, 20).AddComponent<Colide>();
			bomb.other = zombie;
			bomb.explosionPrefab = Make("explosion", 0, 0, 0).transform;
			rayCasthitZombie player = cam.AddComponent<rayCasthitZombie>();
			player.other = zombie;
			player.redSpaltter = Make("redSpaltter", 0, 0, 0);
			player.RunText = Make("RunText", 0, 0, 0);
		}
	}

	// The buttons, at z 10, take taps.
	static GameObject Make (string name, float x, float y, float z) {
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		if (z == 10)
			o.AddComponent<Collider>();
		return o;
	}
}
