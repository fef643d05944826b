/*
 * Spins the object named Fern about its Y axis each frame and logs test1 from a DataClass on this
 * object.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
[AddComponentMenu("Test/RotateObject")]
public class RotateMesh : MonoBehaviour
{
    public float speed = 100;

    public Transform testVar;

    public void Update()
    {
        // At 100 degrees a second and 50 frames a second, that is 2 degrees a frame.
        GameObject.Find("Fern").GetComponent<Transform>().Rotate(0, speed * Time.deltaTime, 0);
        Debug.Log(GetComponent<DataClass>().test1);
    }

    public void Main()
    {
    }
}
