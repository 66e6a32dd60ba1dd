/*
 * Loops the start-screen clip at full volume through the first AudioSource on this object when the
 * scene starts.
 */
using UnityEngine;

public class StartScreenAudioManager : MonoBehaviour
{
	public AudioSource[] StartScreenA;

	public AudioClip StartClip1;

	private void Start()
	{
		StartScreenA = GetComponents<AudioSource>();
		AddandPlayClip1();
	}

	private void Update()
	{
	}

	private void AddandPlayClip1()
	{
		// Requires at least one AudioSource on this object, else indexing element 0 throws.
		AudioSource music = StartScreenA[0];
		music.clip = StartClip1;
		music.loop = true;
		music.volume = 1f;
		music.Play();
	}
}
