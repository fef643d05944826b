/*
 * Gives the Player's FPSWalker the underwater gravity and jump speed and turns on coloured fog
 * while the Player is inside this trigger. It restores gravity 20, jump speed 8 and no fog when
 * the Player leaves.
 */
using UnityEngine;

[System.Serializable]
public class WaterSwim : MonoBehaviour {			//This file controls FPS for swimming - ie when player enters water trigger collider

	public float underwaterGravity;
	public float underwaterJumpSpeed;

	public Color underwaterFogColor;
	public float underwaterFogDensity;

 	
 	
	void OnTriggerEnter(Collider other)
	{
		// Only a collider named exactly "Player" counts, and it must carry an FPSWalker component.
		if (other.name == "Player")
		{	
			other.GetComponent<FPSWalker>().gravity = underwaterGravity;
			other.GetComponent<FPSWalker>().jumpSpeed = underwaterJumpSpeed;
		
        	RenderSettings.fog = true;
			
        	RenderSettings.fogColor = underwaterFogColor;
        	RenderSettings.fogDensity = underwaterFogDensity;
		}
	}
	
	
	void OnTriggerExit(Collider other)
	{
		if (other.name == "Player")
		{
			// Exit writes fixed values rather than values saved on entry, and leaves the fog
			// colour and density as set.
			other.GetComponent<FPSWalker>().gravity = 20;
			other.GetComponent<FPSWalker>().jumpSpeed = 8;
				
        	RenderSettings.fog = false;
    	}      
 	}

}
