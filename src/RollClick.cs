/*
 * When clicked, calls doDice on the Dice component attached to UI Root.
 */
using UnityEngine;

public class RollClick : MonoBehaviour
{
	void OnClick()
	{
		GameObject.Find("UI Root").GetComponent<Dice>().doDice();
	}
}
