/*
 * Keeps the pingu reference and exposes the last awakened controller statically.
 */
using UnityEngine;

public class GameController : MonoBehaviour {

	public static GameController instance;
	public PinguHandler pinguCtrl;

	public void Awake() {
		instance = this;
	}

}
