/*
 * Checks the sound player made by Play.Sound: 17 silent AudioSources, the music looping once a
 * frame has run, and playMusic codes that start and stop the looping brush sound and play the
 * short button sound.
 */
using UnityEngine;
using Xunit;

public class AudioTests
{
	[Fact]
	public void SoundPlayerMakesOneSourcePerClipAndStartsAndStopsByCode ()
	{
		Play.NewScene ();
		AudioScript audio = Play.Sound ();
		AudioSource[] sources = audio.gameObject.GetComponents<AudioSource> ();
		Assert.Equal (17, sources.Length);
		Assert.DoesNotContain (sources, s => s.isPlaying);

		Engine.Step (Play.Frame);
		Assert.Same (audio, AudioScript.instance);
		AudioSource music = System.Array.Find (sources, s => s.clip == audio.bgClip);
		AudioSource brush = System.Array.Find (sources, s => s.clip == audio.brushSound);
		Assert.True (music.isPlaying && music.loop);

		audio.playMusic (19);
		Play.Wait (2f);
		Assert.True (brush.isPlaying && brush.loop);
		audio.playMusic (-19);
		Assert.False (brush.isPlaying);

		AudioSource button = System.Array.Find (sources, s => s.clip == audio.buttonSoundClip);
		audio.playMusic (1);
		Assert.True (button.isPlaying);
		// Play.Sound gives the button clip 0.5 s, so 0.6 s later it has finished.
		Play.Wait (0.6f);
		Assert.False (button.isPlaying);

		audio.playMusic (7);
		Assert.Equal (new[] { music }, System.Array.FindAll (sources, s => s.isPlaying));
	}
}
