/*
 * Holds three public values set in the Inspector; RotateMesh logs test1.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DataClass : MonoBehaviour
{
    public float test1;

    public float test2;

    public Camera test3;

    public void Main()
    {
    }
}
