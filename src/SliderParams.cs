/*
 * When Start runs, gets the UISlider component on the same object.
 */
using UnityEngine;
using AnimationOrTween;

public class SliderParams : MonoBehaviour
{
	void Start ()
	{
		UISlider slider = gameObject.GetComponent<UISlider>();
	}
}
