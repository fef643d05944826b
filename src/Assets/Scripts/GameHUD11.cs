/*
 * Draws the same message window and hint label as GameHUD10 on every GUI pass, without checking
 * showMessage or isMenu.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameHUD11 : MonoBehaviour
{
    private string textFieldString = "text field";

    private Rect windowRect = new Rect(Screen.width / 2 - 50, Screen.height / 3, 400, 40);

    public bool showMessage;

    public GUISkin testSkin;

    public bool doWindow0 = false;

    public bool isMenu = true;

    public Texture2D backgroundimg;

    public void OnGUI()
    {
        // windowRect is stored back so the window's returned position is used on the next pass.
        // Its start was fixed from the screen size when the component was created.
        windowRect = GUI.Window(0, windowRect, WindowFunction, "Press 'return' to record screenshots anytime day or night !!!!!");
        GUI.Label(new Rect(Screen.width / 2 + 45, Screen.height / 3 + 20, 400, 40), "Press 'm' to remove this menu");
    }

    public void WindowFunction(int windowID)
    {
        GUI.Label(new Rect(50, 20, 350, 20), "(This Is A Label In A Window!)");
    }

    public void Main()
    {
    }
}
