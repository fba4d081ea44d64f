/*
 * Runs the example host on scripted input for each case: the console is redirected to string
 * buffers, Main reads commands until input ends, and the captured log, minus its fixed opening,
 * must equal the expected text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Jobs {
	// Output after the title's tap and gameplay's first frame.
	static string Play (string input) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader("tap 1 1\nwait 0.02\n" + input));
		Program.Main();
		return output.ToString().Replace("firstframe loaded\ngameplay loaded\nredSpaltter hidden\nRunText hidden\ngraybtn hidden\nsun hidden\n", "");
	}

	[Theory]
	[InlineData("put zombie 0 0 3\nwait 2\ntap 1 1\ntap 1 1\n", "redSpaltter shown\nlastframe loaded\nfirstframe loaded\ngameplay loaded\n")]
	[InlineData("tap 700 400\ntap 760 440\ntap 760 440\n", "graybtn shown\ngreenbtn hidden\nsun shown\ngreenbtn shown\ngraybtn hidden\nsun hidden\n")]
	[InlineData("tap 40 440\ntap 1 1\n", "mainmenu loaded\ngameplay loaded\n")]
	[InlineData("wait 25\n", "zombie(Clone) made at 0 0 20\nzombie(Clone) made at 0 0 20\nzombie hidden\nzombie(Clone) hidden\nzombie shown\nzombie(Clone) made at 0 0 20\n")]
	[InlineData("put zombie 4.9 0 20\nwait 1\nput zombie 5 0 20\nwait 1\n", "explosion(Clone) made at 10 0 20\nbomb destroyed\n")]
	[InlineData("put zombie 0 0 1\nwait 0.02\nput zombie 0 0 0.9\nwait 1.94\n", "redSpaltter shown\nRunText shown\nRunText hidden\n")]
	public void Plays (string input, string output) {
		// Screen is static and shared across cases, so it is reset first; the check after play
		// then shows that playing set it to NeverSleep (-1).
		Screen.sleepTimeout = 0;
		Assert.Equal(output, Play(input));
		Assert.Equal(-1, Screen.sleepTimeout);
	}
}
