/*
 * Draws a grid of twelve text buttons and keeps the chosen index in selectionGridInt.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameHUD12 : MonoBehaviour
{
    public int selectionGridInt = 0;

    public string[] selectionStrings = new string[12]
    {
        "Grid 0",
        "Grid 1",
        "Grid 2",
        "Grid 3",
        "Grid 4",
        "Grid 5",
        "Grid 6",
        "Grid 7",
        "Grid 8",
        "Grid 9",
        "Grid 10",
        "Grid 11"
    };

    public void OnGUI()
    {
        // Four columns give three rows. At 1920 by 1080, integer division places a 384 by 216 grid
        // at (640, 360).
        selectionGridInt = GUI.SelectionGrid(new Rect(Screen.width / 3, Screen.height / 3, Screen.width / 5, Screen.height / 5), selectionGridInt, selectionStrings, 4);
    }

    public void Main()
    {
    }
}
