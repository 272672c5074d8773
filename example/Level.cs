// The engine's part: builds the level, wakes, starts and plays it.
using System;
using UnityEngine;

public static class Level {
	public static void Main() {
		GameObject pinguObject = new GameObject();
		PinguHandler pingu = pinguObject.AddComponent<PinguHandler>();
		pinguObject.AddComponent<GameController>().pinguCtrl = pingu;
		AudioSource source = pinguObject.AddComponent<AudioSource>();
		// The sprite becomes a child of pinguObject through the stub's parent constructor.
		GameObject sprite = new GameObject(pinguObject);
		sprite.AddComponent<PinguAnimEventHandler>();

		GameObject cageObject = new GameObject();
		PinguCageHandler cage = cageObject.AddComponent<PinguCageHandler>();
		cage.cageClosed = new GameObject(cageObject);
		ItemHandler item = cage.cageClosed.AddComponent<ItemHandler>();
		cage.cageOpened = new GameObject(cageObject);
		cage.cageOpenSound = new AudioClip { name = "cageOpen" };
		exSpriteAnimation caged = new GameObject(cageObject).AddComponent<exSpriteAnimation>();
		new GameObject(cageObject).AddComponent<Animation>().clip = new AnimationClip();

		// source.played converts to false until a clip is played, so the line then reads none.
		Action show = () => Console.WriteLine("ready " + pingu.ready + ", jumped " + pingu.jumpedOff
			+ ", open " + cage.cageOpened.activeSelf + ", plays " + caged.playing + ", sound " + (source.played ? source.played.name : "none"));
		// Only these three objects get Awake and Start, so the cage's children, including the
		// ItemHandler, receive neither.
		GameObject[] level = { pinguObject, sprite, cageObject };
		foreach (GameObject o in level) o.SendMessage("Awake");
		// Every object gets Awake before any gets Start, the order Unity uses.
		foreach (GameObject o in level) o.SendMessage("Start");
		// Sent to the sprite child, so only components on it receive the message, not the
		// PinguHandler on its parent.
		sprite.SendMessage("OnReadyAnimDone");
		show();
		sprite.SendMessage("OnJumpOffAnimDone");
		show();
		// Deactivates cageClosed, then runs ConsumeDelegate if a handler assigned one.
		item.Consume(true);
		show();
		cage.Reset();
		show();
	}
}
