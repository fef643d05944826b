using System;
using Boo.Lang.Runtime;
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
        UnityRuntimeServices.Invoke(GameObject.Find("Fern").GetComponent(typeof(Transform)), "Rotate", new object[3]
        {
            0,
            speed * Time.deltaTime,
            0
        }, typeof(MonoBehaviour));
        Debug.Log(RuntimeServices.GetProperty(GetComponent(typeof(DataClass)), "test1"));
    }

    public void Main()
    {
    }
}
