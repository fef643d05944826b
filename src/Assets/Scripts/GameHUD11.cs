using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameHUD11 : MonoBehaviour
{
    private string textFieldString = "text field";

    private Rect windowRect = new Rect((float)(Screen.width / 1), (float)(Screen.height / 1), (float)400, (float)40);

    public bool showMessage;

    public GUISkin testSkin;

    public bool doWindow0 = false;

    public bool isMenu = true;

    public Texture2D backgroundimg;

    public void OnGUI()
    {
        windowRect = GUI.Window(0, windowRect, WindowFunction, "Press 'return' to record screenshots anytime day or night !!!!!");
        GUI.Label(new Rect((float)(Screen.width / 2 + 45), (float)(Screen.height / 3 + 20), (float)400, (float)40), "Press 'm' to remove this menu");
    }

    public void WindowFunction(int windowID)
    {
        GUI.Label(new Rect((float)50, (float)250, (float)600, (float)300), "(This Is A Label In A Window!)");
    }

    public void Main()
    {
    }
}
