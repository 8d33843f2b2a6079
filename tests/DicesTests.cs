/*
 * Checks the dice scene from Host.Start by clicking and setting sliders, then reading the names,
 * sprites and positions of what is shown. The static constructor sets an 800 by 640 screen and
 * builds the scene once, so both facts share it and the scripts' static state. Each fact clicks
 * the options button twice to return to the dice view.
 */
using UnityEngine;
using Xunit;

// The scripts keep static state: one scene for the class.
public class DicesTests
{
	static DicesTests ()
	{
		Screen.width = 800;
		Screen.height = 640;
		Host.Start();
	}

	static void click (string name)
	{
		GameObject.Find(name).SendMessage("OnClick");
	}

	[Fact]
	public void optionsButtonSwapsViewsAndIcon ()
	{
		UI2DSprite icon = GameObject.Find("ButtonOptions").GetComponent<UI2DSprite>();
		click("ButtonOptions");
		Assert.Null(GameObject.Find("Dices"));
		Assert.NotNull(GameObject.Find("Options"));
		Assert.Equal("Buttons/back", icon.sprite2D.name);
		click("ButtonOptions");
		Assert.NotNull(GameObject.Find("Dices"));
		Assert.Null(GameObject.Find("Options"));
		Assert.Equal("Buttons/options", icon.sprite2D.name);
	}

	[Fact]
	public void slidersSetCountAndMaxForRoll ()
	{
		click("ButtonOptions");
		// 0.4 gives count 3 and 0.2 gives max 2, so three dice show only faces 1 or 2.
		GameObject.Find("Count").GetComponent<UISlider>().value = 0.4f;
		GameObject.Find("Max").GetComponent<UISlider>().value = 0.2f;
		click("ButtonOptions");
		for (int roll = 0; roll < 20; roll ++)
		{
			click("Roll");
			GameObject[] dice = GameObject.FindGameObjectsWithTag("dice");
			Assert.Equal(3, dice.Length);
			foreach (GameObject die in dice)
			{
				Assert.Contains(die.GetComponent<UI2DSprite>().sprite2D.name, new[] { "Dice/1", "Dice/2" });
				Assert.InRange(die.transform.localPosition.x, -350, 350);
				Assert.InRange(die.transform.localPosition.y, -210, 270);
			}
		}
		Dice.count = 7;
		click("Roll");
	}
}
