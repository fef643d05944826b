/*
 * Swaps the skybox on the frame 'p' goes down, but only while isPaused is true at that moment;
 * otherwise the press is ignored.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ChangeSkybox4 : MonoBehaviour
{
    public Material skyboxMaterial2;

    public bool isPaused;

    public void Update()
    {
        if (Input.GetKeyDown("p") && isPaused)
        {
            RenderSettings.skybox = skyboxMaterial2;
            Debug.Log("HA");
        }
    }
}
