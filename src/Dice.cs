/*
 * Keeps shared dice settings and the objects tagged "dice". showDices activates only the first
 * count of them, while doDice places each of those at a random spot in the display and gives it a
 * random face sprite.
 */
using UnityEngine;

public class Dice : MonoBehaviour
{
	static public int count = 6;
	static public int max = 6;
	static GameObject[] dice;
	// Use this for initialization
	void Start ()
	{
		// Both static methods read this array, so Start must have run before either is called.
		dice = GameObject.FindGameObjectsWithTag("dice");		
	}
	static public void showDices()
	{
		Debug.Log("count = " + count);
		for (int i = 0; i < dice.Length ; i ++)
		{
			if (i < count)
			{
				dice[i].SetActive(true);
			} else {
				dice[i].SetActive(false);
			}
		}
	}
	public void doDice()
	{
		Debug.Log("doDice");

		for (int i = 0; i < count && i < dice.Length ; i ++)
		{
			// With width 800 this is Range(50, 750) - 400, so from -350 to 350 around the centred
			// origin, keeping a 50-unit margin.
			float rx = Random.Range(50, DisplaySize.width - 50) - DisplaySize.width/2;
			float ry = Random.Range(110, DisplaySize.height - 50) - DisplaySize.height/2;
			Debug.Log("x = " + rx);
			Debug.Log("y = " + ry);
			dice[i].transform.localPosition = new Vector3(rx, ry, 0);
			// The integer Random.Range excludes its upper bound, so max + 1 yields faces 1 to max.
			int face = Random.Range(1,max + 1);
			dice[i].GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Dice/" + face);
		}
	}

}
