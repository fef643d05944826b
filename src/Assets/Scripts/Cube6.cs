/*
 * Puts the assigned texture on this object's material on every frame after ChangeSkybox2's shared
 * flag stops being 1.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Cube6 : MonoBehaviour
{
    public Texture2D anotherTexture3;

    public void Update()
    {
        if (ChangeSkybox2.skyFinished2 != 1)
        {
            renderer.material.mainTexture = anotherTexture3;
        }
    }

    public void Main()
    {
    }
}
