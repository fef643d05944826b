/*
 * Logs "Splash!" whenever a collider enters this object's trigger.
 */
using UnityEngine;


[System.Serializable]
public class WaterSplash : MonoBehaviour {

    public void OnTriggerEnter()
    {	Debug.Log("Splash!");
	}
 

}
