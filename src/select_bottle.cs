/*
 * Records which of eight bottles the player picked, using this object's name as the key.
 * ColorStriker shows the matching sprite on mainplane and stores the choice as a number in the
 * static selectedBottle. The texture fields and sound object are not read in this class.
 */
using UnityEngine;

public class select_bottle : MonoBehaviour {

	public Texture bottle1;
	public Texture bottle2;
	public Texture bottle3;
	public Texture bottle4;
	public Texture bottle5;
	public Texture bottle6;
	public Texture bottle7;
	public Texture bottle8;
	// change bottle by pressing button
	public bool toogle;
	public GameObject maincemera;
	public GameObject playsound;
	public GameObject mainplane;
	public static int selectedBottle;
	// Use this for initialization
	void Start () {
	
	}

	public void ColorStriker(){
		// toogle flips on every call, so the camera lookup by name runs only on every other call,
		// starting with the first call when toogle begins false.
		toogle = !toogle;
		if (toogle)
			maincemera = GameObject.Find ("Camera");
		
		// The object's name picks both the sprite and the number: an object named bottle3 sets
		// 3_bottle_red and selectedBottle 3. Names must match exactly, case included.
		if(gameObject.name=="bottle1")
		{
			mainplane.GetComponent<UISprite>().spriteName="1_bottle_white";
			// selectedBottle is static, so the last selection, 1 to 8, is shared by every instance
			// and lasts across scene loads. An unmatched name leaves it unchanged.
			selectedBottle =1;
		}
		else if (gameObject.name=="bottle2") 
		{
			mainplane.GetComponent<UISprite>().spriteName="2_bottle_yellow";
			selectedBottle=2;
		}
		else if (gameObject.name=="bottle3") 
		{
			mainplane.GetComponent<UISprite>().spriteName="3_bottle_red";
			selectedBottle=3;
		}
		else if (gameObject.name=="bottle4") 
		{
			mainplane.GetComponent<UISprite>().spriteName="4_bottle_orange";
			selectedBottle=4;
		}
		else if (gameObject.name=="bottle5") 
		{
			mainplane.GetComponent<UISprite>().spriteName="5_bottle_blue";
			selectedBottle=5;
		}
		else if (gameObject.name=="bottle6") 
		{
			mainplane.GetComponent<UISprite>().spriteName="6_bottle_green";
			selectedBottle=6;
		}
		else if (gameObject.name=="bottle7") 
		{
			mainplane.GetComponent<UISprite>().spriteName="7_bottle_crayn";
			selectedBottle=7;
		}
		else if (gameObject.name=="bottle8") 
		{
			mainplane.GetComponent<UISprite>().spriteName="8_bottle_pink";
			selectedBottle=8;
		}
	}
}
