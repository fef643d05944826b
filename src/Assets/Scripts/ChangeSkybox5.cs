/*
 * Swaps the scene skybox to the assigned material when any collider enters this trigger, without
 * logging.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ChangeSkybox5 : MonoBehaviour
{
    public Material skyboxMaterial;

    public void OnTriggerEnter(Collider other)
    {
        RenderSettings.skybox = skyboxMaterial;
    }

    public void Main()
    {
    }
}
