/*
 * Checks two pulse effects. The first is the hint arrow, which downArrow1 moves and bounces above
 * its new point, keeping a single DownArrowEffect when called again. The second is the item pulse,
 * which grows a draggable piece until pressing it removes the effect, and which stays in range
 * after repeated pick-ups and a doubled effect.
 */
using System;
using UnityEngine;
using Xunit;

public class EffectTests
{
	[Fact]
	public void HintArrowBouncesAboutTheLatestPointWithOneEffect ()
	{
		Play.NewScene ();
		Play.Sound ();
		Play.Make ("broom");
		GameObject arrow = Play.Make ("indicator1");
		BedRoomScript bed = new GameObject ("BedRoom_Scene").AddComponent<BedRoomScript> ();

		bed.downArrow1 (1f, 2f);
		Assert.Equal (new Vector3 (1f, 2f, 0f), arrow.transform.localPosition);
		Assert.Single (arrow.GetComponents<DownArrowEffect> ());
		float highest = 2f, back = 1f;
		// Sixty frames make one second. back records how near the arrow comes to y = 2 after first
		// rising past 2.1, which shows that the bounce returns to its base.
		for (int i = 0; i < 60; i++)
		{
			Engine.Step (Play.Frame);
			highest = Math.Max (highest, arrow.transform.localPosition.y);
			if (highest > 2.1f)
				back = Math.Min (back, arrow.transform.localPosition.y - 2f);
		}
		Assert.True (highest > 2.1f && back < 0.02f);

		// After 0.3 s at the new point, the arrow is already above y = 0, between 0.05 and 0.2.
		bed.downArrow1 (-1f, 0f);
		Play.Wait (0.3f);
		Assert.Single (arrow.GetComponents<DownArrowEffect> ());
		Assert.Equal (-1f, arrow.transform.localPosition.x);
		Assert.InRange (arrow.transform.localPosition.y, 0.05f, 0.2f);
	}

	[Fact]
	public void ItemPulseRunsUntilTheDragScriptRemovesIt ()
	{
		Play.NewScene ();
		Play.Sound ();
		Play.Make ("broom", "indicator1");
		new GameObject ("BedRoom_Scene").AddComponent<BedRoomScript> ();
		GameObject trash = Play.Make ("Trash1");
		trash.transform.localScale = new Vector3 (0.8f, 0.8f, 1f);
		trash.AddComponent<BedRoomDrag> ();
		trash.AddComponent<ScaleBtnEffect> ();
		Play.Wait (0.25f);
		Assert.True (trash.transform.localScale.x > 0.82f);

		Play.Press (trash);
		Engine.Step (Play.Frame);
		Assert.Null (trash.GetComponent<ScaleBtnEffect> ());
		float held = trash.transform.localScale.x;
		Play.Wait (0.5f);
		// Once the effect is gone, the scale holds for half a second.
		Assert.Equal (held, trash.transform.localScale.x);

		// let go and picked up again mid-pulse, and a second effect added while one runs: the
		// pulse stays between the resting scale and a tenth more
		for (int i = 0; i < 5; i++)
		{
			Play.Release (trash);
			Play.Wait (0.37f);
			Play.Press (trash);
			Engine.Step (Play.Frame);
		}
		Play.Release (trash);
		Play.Wait (0.2f);
		trash.AddComponent<ScaleBtnEffect> ();
		float low = 1f, high = 0f;
		for (int i = 0; i < 60; i++)
		{
			Engine.Step (Play.Frame);
			low = Math.Min (low, trash.transform.localScale.x);
			high = Math.Max (high, trash.transform.localScale.x);
		}
		Assert.InRange (low, 0.8f - 1e-4f, 0.81f);
		Assert.InRange (high, 0.87f, 0.88f + 1e-4f);
	}
}
