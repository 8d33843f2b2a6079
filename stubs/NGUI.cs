// Stand-in for the NGUI widgets: only the members that src/ and example/ call.
using System;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public int activeHeight;
}

public class UI2DSprite : MonoBehaviour
{
	public Sprite sprite2D;
}

public class UISlider : MonoBehaviour
{
	public int numberOfSteps;
	// A thumb stops at the ends, so the value stays between 0 and 1.
	public float value
	{
		set { gameObject.SendMessage("OnSliderChange", Math.Clamp(value, 0f, 1f)); }
	}
}
