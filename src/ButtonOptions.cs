/*
 * Switches between the dice view and the options panel on each click, activating one, hiding the
 * other and loading the matching button sprite.
 */
using UnityEngine;

public class ButtonOptions : MonoBehaviour
{
	private bool isOptions ;
	GameObject dices;
	GameObject options;
	SliderValue[] slider;
	// Use this for initialization
	void Start ()
	{
		dices = GameObject.Find("Dices");
		// GameObject.Find only returns active objects, so "Options" must be active when Start
		// runs; the first updateUI call then hides it.
		options = GameObject.Find("Options");
		slider = options.GetComponentsInChildren<SliderValue>();
		updateUI();
	}
	
	void OnClick()
	{
		isOptions = !isOptions;
		updateUI();
	}
	void updateUI()
	{
		if (isOptions)
		{
			dices.SetActive(false);
			options.SetActive(true);
			gameObject.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Buttons/back");
		} else {
			dices.SetActive(true);
			options.SetActive(false);				
			gameObject.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Buttons/options");
		}
	}
}
