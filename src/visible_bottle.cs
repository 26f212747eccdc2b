/*
 * Every frame, reads the static selection held by select_bottle and copies the matching texture
 * onto the main material of ten bottle objects. This component keeps no state of its own beyond
 * its inspector references. The selection is set outside this class, so this component only
 * follows it and never writes it.
 */
using UnityEngine;

/// <summary>
/// Gives all ten bottle objects the texture that matches select_bottle.selectedBottle, which
/// selects one of eight looks.
/// </summary>
public class visible_bottle : MonoBehaviour {

	/// <summary>
	/// bottleN is the texture for selection value N; for example, selectedBottle 3 uses bottle3.
	/// </summary>
	public Texture bottle1;
	public Texture bottle2;
	public Texture bottle3;
	public Texture bottle4;
	public Texture bottle5;
	public Texture bottle6;
	public Texture bottle7;
	public Texture bottle8;
	/// <summary>
	/// All ten targets receive the same texture. Each branch dereferences all of them, so an
	/// unassigned one throws and stops the rest of that frame's assignments.
	/// </summary>
	public GameObject bot1;
	public GameObject bot2;
	public GameObject bot3;
	public GameObject bot4;
	public GameObject bot5;
	public GameObject bot6;
	public GameObject bot7;
	public GameObject bot8;
	public GameObject bot9;
	public GameObject bot10;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// This runs every frame, so a new select_bottle.selectedBottle shows on the next frame with
		// no other call. Value 1 maps to bottle1, 2 to bottle2, and so on up to 8. Any other value,
		// including 0, matches no branch and leaves the current textures unchanged.
		if (select_bottle.selectedBottle == 1)
		{  
			// renderer.material gives this renderer its own material instance on first access, so
			// the change does not reach the shared material asset or other objects that use it.
			bot1.renderer.material.mainTexture = bottle1;
			bot2.renderer.material.mainTexture = bottle1;
			bot3.renderer.material.mainTexture = bottle1;
			bot4.renderer.material.mainTexture = bottle1;
			bot5.renderer.material.mainTexture = bottle1;
			bot6.renderer.material.mainTexture = bottle1;
			bot7.renderer.material.mainTexture = bottle1;
			bot8.renderer.material.mainTexture = bottle1;
			bot9.renderer.material.mainTexture = bottle1;
			bot10.renderer.material.mainTexture = bottle1;

		}
		
		else if (select_bottle.selectedBottle == 2)
		{
			// Same ten objects in the same order as the branch above, with only the source texture
			// different. Adding a bottle object means adding a line to all eight branches.
			bot1.renderer.material.mainTexture = bottle2;
			bot2.renderer.material.mainTexture = bottle2;
			bot3.renderer.material.mainTexture = bottle2;
			bot4.renderer.material.mainTexture = bottle2;
			bot5.renderer.material.mainTexture = bottle2;
			bot6.renderer.material.mainTexture = bottle2;
			bot7.renderer.material.mainTexture = bottle2;
			bot8.renderer.material.mainTexture = bottle2;
			bot9.renderer.material.mainTexture = bottle2;
			bot10.renderer.material.mainTexture = bottle2;
		}
		
		else if (select_bottle.selectedBottle == 3)
		{ 
			// These writes repeat on every frame while the selection stays 3, not only on the
			// frame it changes.
			bot1.renderer.material.mainTexture = bottle3;
			bot2.renderer.material.mainTexture = bottle3;
			bot3.renderer.material.mainTexture = bottle3;
			bot4.renderer.material.mainTexture = bottle3;
			bot5.renderer.material.mainTexture = bottle3;
			bot6.renderer.material.mainTexture = bottle3;
			bot7.renderer.material.mainTexture = bottle3;
			bot8.renderer.material.mainTexture = bottle3;
			bot9.renderer.material.mainTexture = bottle3;
			bot10.renderer.material.mainTexture = bottle3;
		}
		
		else if (select_bottle.selectedBottle == 4)
		{ 
			// Worked case: selectedBottle 4 fails the checks for 1, 2 and 3, then enters here and
			// sets bottle4 on all ten objects.
			bot1.renderer.material.mainTexture = bottle4;
			bot2.renderer.material.mainTexture = bottle4;
			bot3.renderer.material.mainTexture = bottle4;
			bot4.renderer.material.mainTexture = bottle4;
			bot5.renderer.material.mainTexture = bottle4;
			bot6.renderer.material.mainTexture = bottle4;
			bot7.renderer.material.mainTexture = bottle4;
			bot8.renderer.material.mainTexture = bottle4;
			bot9.renderer.material.mainTexture = bottle4;
			bot10.renderer.material.mainTexture = bottle4;
		}
		
		else if (select_bottle.selectedBottle == 5)
		{
			// If bottle5 is unassigned in the inspector, null is written and these materials lose
			// their main texture.
			bot1.renderer.material.mainTexture = bottle5;
			bot2.renderer.material.mainTexture = bottle5;
			bot3.renderer.material.mainTexture = bottle5;
			bot4.renderer.material.mainTexture = bottle5;
			bot5.renderer.material.mainTexture = bottle5;
			bot6.renderer.material.mainTexture = bottle5;
			bot7.renderer.material.mainTexture = bottle5;
			bot8.renderer.material.mainTexture = bottle5;
			bot9.renderer.material.mainTexture = bottle5;
			bot10.renderer.material.mainTexture = bottle5;
		}
		
		else if (select_bottle.selectedBottle == 6)
		{
			// Reached only after the comparisons with 1 to 5 have failed, because the chain is
			// tested from top to bottom.
			bot1.renderer.material.mainTexture = bottle6;
			bot2.renderer.material.mainTexture = bottle6;
			bot3.renderer.material.mainTexture = bottle6;
			bot4.renderer.material.mainTexture = bottle6;
			bot5.renderer.material.mainTexture = bottle6;
			bot6.renderer.material.mainTexture = bottle6;
			bot7.renderer.material.mainTexture = bottle6;
			bot8.renderer.material.mainTexture = bottle6;
			bot9.renderer.material.mainTexture = bottle6;
			bot10.renderer.material.mainTexture = bottle6;
		}
		
		else if (select_bottle.selectedBottle == 7)
		{
			bot1.renderer.material.mainTexture = bottle7;
			bot2.renderer.material.mainTexture = bottle7;
			bot3.renderer.material.mainTexture = bottle7;
			bot4.renderer.material.mainTexture = bottle7;
			bot5.renderer.material.mainTexture = bottle7;
			bot6.renderer.material.mainTexture = bottle7;
			bot7.renderer.material.mainTexture = bottle7;
			bot8.renderer.material.mainTexture = bottle7;
			bot9.renderer.material.mainTexture = bottle7;
			bot10.renderer.material.mainTexture = bottle7;
		}
		
		else if (select_bottle.selectedBottle == 8)
		{
			// Highest handled value. Adding a ninth look needs a bottle9 field and another branch
			// after this one.
			bot1.renderer.material.mainTexture = bottle8;
			bot2.renderer.material.mainTexture = bottle8;
			bot3.renderer.material.mainTexture = bottle8;
			bot4.renderer.material.mainTexture = bottle8;
			bot5.renderer.material.mainTexture = bottle8;
			bot6.renderer.material.mainTexture = bottle8;
			bot7.renderer.material.mainTexture = bottle8;
			bot8.renderer.material.mainTexture = bottle8;
			bot9.renderer.material.mainTexture = bottle8;
			bot10.renderer.material.mainTexture = bottle8;
		}
	}
}
