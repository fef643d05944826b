/*
 * Draws a four-column grid of Inspector-assigned textures a third of the way across and down the
 * screen, keeping the chosen index in selectionGridInt.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameHUD13 : MonoBehaviour
{
    public int selectionGridInt = 0;

    public Texture2D[] textureStrings;

    public void OnGUI()
    {
        selectionGridInt = GUI.SelectionGrid(new Rect(Screen.width / 3, Screen.height / 3, Screen.width / 5, Screen.height / 5), selectionGridInt, textureStrings, 4);
    }

    public void Main()
    {
    }
}
