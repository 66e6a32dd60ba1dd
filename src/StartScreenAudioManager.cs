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
		// Needs at least one AudioSource on this object, or indexing fails.
		AudioSource obj = StartScreenA[0];
		obj.clip = StartClip1;
		obj.loop = true;
		obj.volume = 1f;
		obj.Play();
	}
}
