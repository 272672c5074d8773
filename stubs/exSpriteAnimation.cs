// Stand-in for ex2D's sprite animation: it only keeps whether it plays.
using UnityEngine;

public class exSpriteAnimation : MonoBehaviour {
	public bool playing;
	public void PlayDefault() => playing = true;
	public void Stop() => playing = false;
}
