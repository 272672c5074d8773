/*
 * Switches a cage between its closed and opened objects: consuming the closed cage's item opens
 * it, stops the sprite animation and plays a sound; Reset closes it again and restores its items.
 * Start caches the references that Reset and OpenCage rely on.
 */
using UnityEngine;

public class PinguCageHandler : MonoBehaviour {

	public GameObject cageClosed;
	public GameObject cageOpened;
	public AudioClip cageOpenSound;
	GameController gameCtrl;
	ItemHandler itemCtrl;
	exSpriteAnimation pinguSpriteAnim;
	Animation ropeAnimation;

	private	void		Start() {
		
		if (cageClosed == null || cageOpened == null || cageOpenSound == null) {
			throw new System.Exception(" PinguCageHandler: cage objects not set up correctly...");
		}

		gameCtrl = GameController.instance;

		itemCtrl = cageClosed.GetComponent<ItemHandler>();
		ropeAnimation = GetComponentInChildren<Animation>();

		// Routes the item's consume callback into OpenCage.
		itemCtrl.ConsumeDelegate = new ItemHandler.ConsumeDelegateType(OpenCage);

		pinguSpriteAnim = GetComponentInChildren<exSpriteAnimation>();

		Reset();
	}

	//-------------------------------------------------------------
	public void	Reset() {
		OpenCage(false);

		// GetComponentsInChildren also returns the ItemHandler on cageClosed itself, so every item
		// on the closed cage is reset.
		ItemHandler[] items = cageClosed.GetComponentsInChildren<ItemHandler>();
		foreach(ItemHandler item in items) {
			item.Consume(false);
		}

		if (ropeAnimation) {
			// Starts the rope clip at a random point in its cycle, so 0.5 starts it halfway.
			ropeAnimation[ropeAnimation.clip.name].normalizedTime = Random.value;
		}
	}
	
	//-------------------------------------------------------------
	void OpenCage(bool flag) {
		if (flag) {
			cageOpened.SetActive(true);
			cageClosed.SetActive(false);
			if (pinguSpriteAnim) {
				pinguSpriteAnim.Stop();
			}

			gameCtrl.pinguCtrl.audio.PlayOneShot(cageOpenSound);
		}
		else {
			cageClosed.SetActive(true);
			cageOpened.SetActive(false);
			if (pinguSpriteAnim) {
				pinguSpriteAnim.PlayDefault();
			}
		}
	}

}
