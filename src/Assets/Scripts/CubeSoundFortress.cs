/*
 * A component with no behaviour; its only method, Main, is empty.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CubeSoundFortress : MonoBehaviour
{
    public void Main()
    {
    }
}
