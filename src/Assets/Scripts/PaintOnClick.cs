using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PaintOnClick : MonoBehaviour
{
    public static Transform thePaintPrefab;

    public static UnityScript.Lang.Array newBulb = new UnityScript.Lang.Array();

    public void Update()
    {
        if (Input.GetButtonDown("Fire1"))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit value = default(RaycastHit);
            if (Physics.Raycast(ray, out value, (float)100))
            {
                var gameObject = (GameObject)RuntimeServices.Coerce(RuntimeServices.GetProperty(value.collider, "gameObject"), typeof(GameObject));
                Debug.Log(RuntimeServices.op_Addition("Hit: ", gameObject.name));
                if (gameObject.name == "1")
                {
                    float x = value.point.x;
                    float y2 = 0.8f;
                    Vector3 vector = value.point;
                    Vector3 position = new Vector3(x, y2, vector.z);
                    var gameObject2 = ((Transform)Instantiate(thePaintPrefab, position, Quaternion.identity)).gameObject;
                    gameObject2.name = "newBulb";
                    newBulb.Add(gameObject2);
                }
            }
        }
    }

    public void Main()
    {
    }
}
