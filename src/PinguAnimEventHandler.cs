/*
 * Forwards animation event callbacks from this child object to the PinguHandler on its parent
 * node.
 */
using UnityEngine;

public class PinguAnimEventHandler : MonoBehaviour {

	PinguHandler pinguCtrl;

	//---------------------------------------------------------------------
	public void Awake() {
		// A root object has no parent, so transform.parent is null and this line throws before the
		// check below.
		pinguCtrl = transform.parent.GetComponent<PinguHandler>();
		if (pinguCtrl == null) {
			throw new System.Exception("PinguAnimEventHandler: requires PinguHandler on parent node");
		}
	}

	//---------------------------------------------------------------------
	public void OnReadyAnimDone() {
		pinguCtrl.OnReadyAnimDone();
	}

	//---------------------------------------------------------------------
	public void OnJumpOffAnimDone() {
		pinguCtrl.OnJumpOffAnimDone();
	}

}
