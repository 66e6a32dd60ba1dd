/*
 * Each test runs Program.Main with scripted frames, then reads components from the rebuilt scene.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Finds the scene's first component of type T; Main replaces Scene on each call, so fetch only
	/// after it.
	/// </summary>
	static T Get<T>() => Program.Scene.components.OfType<T>().First();

	static bool NoticeGone => Get<PrivacyPolicy>().Policy.destroyed;

	[Fact]
	public void CannonAimsAboveTheLowerLineAndStretches()
	{
		Program.Main(["-1,1", "1,0"]);
		Assert.Equal(135, Program.Scene.transform.rotation.eulerAngles.z, 3);
		Program.Main(["1,0"]);
		Get<CannonScript>().SetFinalScale(new(0, 4, 0));
		Assert.Equal(90, Program.Scene.transform.rotation.eulerAngles.z, 3);
		Assert.Equal(2, Program.Scene.transform.localScale.x, 3);
	}

	[Fact]
	public void StartScreenMusicLoops()
	{
		Program.Main([]);
		var music = Get<AudioSource>();
		Assert.True(music.isPlaying && music.loop && music.volume == 1 && music.clip == Get<StartScreenAudioManager>().StartClip1);
	}

	[Fact]
	public void PrivacyNoticeStaysGoneOnceAccepted()
	{
		Program.Main(["0,0"]);
		Assert.False(NoticeGone);
		Program.Main(["accept"]);
		Assert.True(NoticeGone);
		// This run builds a new notice object, yet it must still come out destroyed, so acceptance
		// has to persist beyond one scene.
		Program.Main(["0,0"]);
		Assert.True(NoticeGone);
	}

	[Fact]
	public void ShootingShakesAndPlaysParticles()
	{
		Program.Main([]);
		Get<CannonScript>().PlayShootParticles();
		Assert.True(Get<Animator>().trigger == "Shake" && Get<ParticleSystem>().isPlaying);
	}
}
