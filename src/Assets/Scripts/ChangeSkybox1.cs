/*
 * Swaps the scene skybox when any collider enters this trigger, unless the shared static flag
 * equals 1.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ChangeSkybox1 : MonoBehaviour
{
    public Material skyboxMaterial;

    public static int soundFortressOn;

    public void OnTriggerEnter(Collider other)
    {
        // soundFortressOn is static and starts at 0, so swaps happen until it is set to 1.
        if (soundFortressOn != 1)
        {
            RenderSettings.skybox = skyboxMaterial;
            Debug.Log(soundFortressOn);
        }
    }

    public void Main()
    {
    }
}
