/*
 * Two flags set true by animation-done messages and never cleared here.
 */
using UnityEngine;

public class PinguHandler : MonoBehaviour {

	public bool ready;
	public bool jumpedOff;

	public void OnReadyAnimDone() {
		ready = true;
	}

	public void OnJumpOffAnimDone() {
		jumpedOff = true;
	}

}
