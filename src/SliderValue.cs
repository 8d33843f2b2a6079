using UnityEngine;

public class SliderValue : MonoBehaviour
{
	public bool isMax;

	void OnSliderChange(float value)
	{
		// Turns the value from 0 to 1 into a step from 1 to numberOfSteps.
		int steps = gameObject.GetComponent<UISlider>().numberOfSteps;
		int step = 1 + Mathf.RoundToInt(value * (steps - 1));
		if (isMax)
		{
			Dice.max = step;
		} else {
			Dice.count = step;
			Dice.showDices();
		}
	}
}
