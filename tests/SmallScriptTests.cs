/*
 * Exercises several small behaviours one test at a time. The first test covers tool sounds that
 * start on contact and stop on exit, and a particle call that fires a single hit emitter. The
 * second covers germs and a bug that must keep moving inside fixed boxes. The last two cover a
 * demo spin controller and a demo reload controller.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SmallScriptTests
{
	[Fact]
	public void ToolCuesStartAndStopTheirSoundsAndParticlePlaysOneHit ()
	{
		Play.NewScene ();
		AudioScript audio = Play.Sound ();
		Engine.Step (Play.Frame);
		AudioSource[] sources = audio.gameObject.GetComponents<AudioSource> ();
		// The audio object carries several AudioSource components, so the brush and cloth sources
		// are told apart by their clips.
		AudioSource brush = Array.Find (sources, s => s.clip == audio.brushSound), cloth = Array.Find (sources, s => s.clip == audio.clothSound);
		GameObject broom = Play.Make ("broom"), rag = Play.Make ("RubbingCloth");
		GameObject web = Play.Make ("spiderWeb0"), stain = Play.Make ("MudStain3"), wall = Play.Make ("wall"), water = Play.Make ("water1");
		foreach (GameObject target in new[] { web, stain, wall, water })
			target.AddComponent<sounds> ();

		// Broom on the wall and rag on the web together must leave exactly one source playing, so
		// not every tool and target pair starts a sound.
		Play.Touch (wall, broom);
		Play.Touch (web, rag);
		Assert.Single (Array.FindAll (sources, s => s.isPlaying));
		Play.Touch (web, broom);
		Assert.True (brush.isPlaying);
		web.SendMessage ("OnTriggerExit", broom.GetComponent<Collider> ());
		Assert.False (brush.isPlaying);
		Play.Touch (stain, rag);
		Assert.True (cloth.isPlaying);
		// Exiting water with the rag leaves the cloth sound on, yet exiting with a mop stops it,
		// so stopping depends on which tool leaves.
		water.SendMessage ("OnTriggerExit", rag.GetComponent<Collider> ());
		Assert.True (cloth.isPlaying);
		water.SendMessage ("OnTriggerExit", Play.Make ("mop").GetComponent<Collider> ());
		Assert.False (cloth.isPlaying);

		// The numbered hit emitters are created first; particle() must then start exactly one of
		// them.
		Play.Make (Play.Numbered ("Hit_0", 1, 4));
		web.GetComponent<sounds> ().particle ();
		Assert.Single (Array.FindAll (Play.Numbered ("Hit_0", 1, 4), h => Play.Find (h).GetComponent<ParticleSystem> ().isPlaying));
	}

	[Fact]
	public void GermsAndBugsWanderInsideTheirRanges ()
	{
		Play.NewScene ();
		GameObject germ = Play.Make ("germ1"), small = Play.Make ("smallGerm1"), bug = Play.Make ("bug1");
		foreach (GameObject mover in new[] { germ, small, bug })
			mover.transform.position = new Vector3 (0f, 0f, 0f);
		germ.AddComponent<germsMovement> ();
		small.AddComponent<smallGermsMovement> ();
		bug.AddComponent<bugMoveMent> ();
		// After ten seconds of settling, each of 600 frames checks every mover against its box,
		// given as x min, x max, y min and y max with 1e-3 slack, and adds up the distance moved.
		Play.Wait (10f);
		GameObject[] movers = { germ, small, bug };
		float[,] ranges = { { -2.81f, 2.5f, -2.08f, 1.01f }, { 3.229f, 4.214f, -0.549f, 0.283f }, { 3.54f, 4.09f, 0.92f, 1.89f } };
		float[] path = new float[3];
		for (int frame = 0; frame < 600; frame++)
		{
			Vector3[] before = Array.ConvertAll (movers, m => m.transform.position);
			Engine.Step (Play.Frame);
			for (int i = 0; i < 3; i++)
			{
				Vector3 p = movers[i].transform.position;
				Assert.InRange (p.x, ranges[i, 0] - 1e-3f, ranges[i, 1] + 1e-3f);
				Assert.InRange (p.y, ranges[i, 2] - 1e-3f, ranges[i, 3] + 1e-3f);
				path[i] += Vector3.Distance (before[i], p);
			}
		}
		// Each summed path must exceed 0.05 units, so a mover that stands still fails.
		Assert.All (path, length => Assert.True (length > 0.05f));
	}

	[Fact]
	public void DemoButtonControllerSpinsFourDegreesASecondAndStops ()
	{
		Play.NewScene ();
		GameObject model = Play.Make ("model");
		model.AddComponent<tk2dDemoButtonController> ();
		model.SendMessage ("SpinLeft");
		Play.Wait (1f);
		// One second of SpinLeft turns y to 4 degrees, stopping holds it there, and one second of
		// SpinRight brings it back to 0.
		Assert.Equal (4f, model.transform.localEulerAngles.y, 0.1f);
		model.SendMessage ("StopSpinning");
		Play.Wait (1f);
		Assert.Equal (4f, model.transform.localEulerAngles.y, 0.1f);
		model.SendMessage ("SpinRight");
		Play.Wait (1f);
		Assert.Equal (0f, model.transform.localEulerAngles.y, 0.1f);
	}

	[Fact]
	public void DemoReloadControllerReloadsTheActiveScene ()
	{
		Play.NewScene ();
		GameObject reload = Play.Make ("reload");
		reload.AddComponent<tk2dDemoReloadController> ();
		reload.SendMessage ("Reload");
		Engine.Step (Play.Frame);
		// The scene keeps the name "Test", but the reload object is gone, showing the scene was
		// loaded afresh.
		Assert.Equal ("Test", SceneManager.GetActiveScene ().name);
		Assert.Null (Play.Find ("reload"));
	}
}
