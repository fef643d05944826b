/*
 * On each Fire1 press, casts a ray from the main camera through the mouse. If it hits an object
 * named "1" within 100 units, it spawns the paint prefab there and keeps it in a shared list.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PaintOnClick : MonoBehaviour
{
    /// <summary>
    /// Static, so Unity doesn't serialize it and it must be assigned from code; all instances share
    /// it.
    /// </summary>
    public static Transform thePaintPrefab;

    public static UnityScript.Lang.Array newBulb = new UnityScript.Lang.Array();

    public void Update()
    {
        if (Input.GetButtonDown("Fire1"))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit = default(RaycastHit);
            if (Physics.Raycast(ray, out hit, 100))
            {
                GameObject hitObject = hit.collider.gameObject;
                Debug.Log("Hit: " + hitObject.name);
                if (hitObject.name == "1")
                {
                    // Uses the hit's x and z but a fixed height of 0.8.
                    Vector3 position = new Vector3(hit.point.x, 0.8f, hit.point.z);
                    GameObject bulb = ((Transform)Instantiate(thePaintPrefab, position, Quaternion.identity)).gameObject;
                    bulb.name = "newBulb";
                    newBulb.Add(bulb);
                }
            }
        }
    }

    public void Main()
    {
    }
}
