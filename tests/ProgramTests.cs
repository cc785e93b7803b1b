/*
 * Runs Main on a scripted input with its output captured, restoring the console in finally. It
 * also checks that failing commands each print one line while the session continues.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests : Game {

	[Fact]
	public void the_readme_session_plays_from_home () {
		TextReader stdin = Console.In;
		TextWriter stdout = Console.Out;
		// The second show reads 0.12: five frames of waiting plus one.
		Console.SetIn (new StringReader ("show ground7\npref levelnow2 1\nload play3\nwait 0.1\nhit balloon1\nwait 0.02\nshow\n"));
		Console.SetOut (output);
		try {
			Program.Main ();
		} finally {
			Console.SetIn (stdin);
			Console.SetOut (stdout);
		}
		string shown = output.ToString ();
		Assert.StartsWith ("scene home time 0.00\nground7 active", shown);
		Assert.Contains ("scene play3 time 0.12\n", shown);
		Assert.Contains ("ScoreGoal active pos (0.00, 0.00, 0.00) scale (1.00, 1.00, 1.00) text \"1/6\"", shown);
		Assert.Contains ("FruitText active pos (0.00, 0.00, 0.00) scale (1.00, 1.00, 1.00) text \"Level 1\\nShoot 6 balloons\"", shown);
		Assert.Contains ("\nblast(Clone) active", shown);
		Assert.DoesNotContain ("balloon1", shown);
		Assert.Contains ("\nsounds [au_no]\npref levelnow2 1\n", shown);
	}

	[Fact]
	public void what_it_cannot_do_takes_one_line_and_it_goes_on () {
		run ("pref levelnow2 1", "load play3", "fly away", "click nobody replay", "click level fly", "call score.fly", "call Program.Main", "hit balloon1 ScoreText", "wait soon", "wait 0.02");
		// Seven lines are expected: fly, nobody, fly on level, score.fly, Program.Main, the
		// colliderless ScoreText and "soon".
		Assert.Equal (7, output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries).Length);
		Assert.Equal ("0/6", text ("ScoreGoal"));
	}
}
