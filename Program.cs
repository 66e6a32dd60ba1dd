/*
 * Stands in for the engine: builds one scene holding every component, sends Awake then Start, then
 * runs one Update per argument and prints the resulting cannon angle, notice state and music
 * state.
 */
using UnityEngine;

// Plays the engine's part.
public static class Program
{
	public static GameObject Scene;

	public static void Main(string[] args)
	{
		var notice = new GameObject();
		Scene = new GameObject(new CannonScript(), new StartScreenAudioManager { StartClip1 = new() }, new PrivacyPolicy { Policy = notice }, new mainscript(), new GameEvent(), new Animator(), new AudioSource(), new ParticleSystem());
		Scene.SendMessage("Awake");
		Scene.SendMessage("Start");
		foreach (var arg in args)
		{
			// Any argument other than "accept" must read "x,y", since a missing comma makes p[1]
			// throw.
			var p = arg.Split(',');
			if (arg == "accept")
				Scene.SendMessage("Show_Hide");
			else
				(Input.mousePosition, Input.mouseHeld) = (new(float.Parse(p[0]), float.Parse(p[1]), 0), true);
			Scene.SendMessage("Update");
		}
		Console.WriteLine($"cannon at {Scene.transform.rotation.eulerAngles.z:0.##} degrees, notice gone: {notice.destroyed}, music playing: {Scene.components.OfType<AudioSource>().First().isPlaying}");
	}
}
