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
        selectionGridInt = GUI.SelectionGrid(new Rect((float)(Screen.width / 3), (float)(Screen.height / 3), (float)(Screen.width / 5), (float)(Screen.height / 5)), selectionGridInt, (Texture[])textureStrings, 4);
    }

    public void Main()
    {
    }
}
