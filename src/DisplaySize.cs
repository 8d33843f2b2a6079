/*
 * Converts the screen size into UI Root units once, in the static constructor: height is
 * activeHeight, and width scales Screen.width by the same ratio.
 */
using UnityEngine;

public class DisplaySize
{
	public static float width;
	public static float height;

	static DisplaySize()
	{
		CalculateSize();
	}
	
	public static void CalculateSize()
	{
		UIRoot root = GameObject.Find("UI Root").GetComponent<UIRoot>();
		
		float rootSpaceRatio = (float)root.activeHeight / Screen.height;
		
		width = Mathf.Ceil(Screen.width * rootSpaceRatio);
		height = Mathf.Ceil(root.activeHeight);
	}
}
