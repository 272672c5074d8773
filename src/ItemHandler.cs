/*
 * Consume(true) hides the object and false shows it, then the flag goes to any registered
 * delegate.
 */
using UnityEngine;

public class ItemHandler : MonoBehaviour {

	public delegate void ConsumeDelegateType(bool flag);
	public ConsumeDelegateType ConsumeDelegate;

	public void Consume(bool flag) {
		gameObject.SetActive(!flag);
		if (ConsumeDelegate != null) {
			ConsumeDelegate(flag);
		}
	}

}
