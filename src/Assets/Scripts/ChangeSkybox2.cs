/*
 * Swaps the skybox on trigger entry and moves a shared static flag from 1 to 2, which the Cube
 * scripts poll to switch their textures.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ChangeSkybox2 : MonoBehaviour
{
    public Material skyboxMaterial2;

    public static int skyFinished2 = 1;

    public void OnTriggerEnter(Collider other)
    {
        RenderSettings.skybox = skyboxMaterial2;
        Debug.Log("Good");
        skyFinished2 = 2;
    }

    public void Main()
    {
    }
}
