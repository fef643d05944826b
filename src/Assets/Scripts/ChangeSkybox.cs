/*
 * Swaps the scene's skybox to the assigned material whenever any collider enters this object's
 * trigger, logging each swap.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ChangeSkybox : MonoBehaviour
{
    public Material skyboxMaterial;

    public void OnTriggerEnter(Collider other)
    {
        RenderSettings.skybox = skyboxMaterial;
        Debug.Log("Hello");
    }

    public void Main()
    {
    }
}
