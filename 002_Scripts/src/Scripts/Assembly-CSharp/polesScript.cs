/*
 * Plays hitPoles on every trigger entry, whatever enters and regardless of the sound preference.
 */
using UnityEngine;

public class polesScript : MonoBehaviour
{
	public AudioClip hitPoles;

	private void Start()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		audio.PlayOneShot(hitPoles);
	}

	private void Update()
	{
	}
}
