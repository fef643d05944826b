/*
 * Draws a fixed set of immediate-mode GUI controls each GUI pass, with the private fields carrying
 * each control's value from one pass to the next. Each control receives the stored value and
 * returns the updated one.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameHUD2 : MonoBehaviour
{
    private string textFieldString = "text field";

    private bool toggleBool = true;

    private int toolbarInt = 0;

    private string[] toolbarStrings = new string[3]
    {
        "File",
        "Edit",
        "View"
    };

    private float hSliderValue = 0f;

    private Vector2 scrollViewVector = Vector2.zero;

    private Rect windowRect = new Rect(300, 100, 200, 200);

    public GUISkin testSkin;

    public void OnGUI()
    {
        GUI.Label(new Rect(5, 5, 100, 30), "(This Is A Label)");
        // Button fires once when the click is released; RepeatButton returns true on every pass
        // while the mouse is held on it.
        if (GUI.Button(new Rect(5, 30, 100, 30), "Start!"))
        {
            Debug.Log("Button pressed!");
        }
        if (GUI.RepeatButton(new Rect(5, 70, 100, 30), "RepeatButton"))
        {
            Debug.Log("RepeatButton being clicked!");
        }
        textFieldString = GUI.TextField(new Rect(5, 110, 100, 30), textFieldString);
        toggleBool = GUI.Toggle(new Rect(5, 150, 100, 30), toggleBool, "Toggle Control");
        toolbarInt = GUI.Toolbar(new Rect(5, 190, 250, 30), toolbarInt, toolbarStrings);
        hSliderValue = GUI.HorizontalSlider(new Rect(5, 230, 100, 30), hSliderValue, 0f, 10f);
        // The 100 by 100 viewport shows part of a 400 by 400 content area, so the 300-wide label
        // inside must be scrolled to be read fully.
        scrollViewVector = GUI.BeginScrollView(new Rect(200, 5, 100, 100), scrollViewVector, new Rect(0, 0, 400, 400));
        GUI.Label(new Rect(5, 5, 300, 30), "(This Is A Long Long Long Long Long Long Label)");
        GUI.EndScrollView();
        // The rect returned for window 0 is saved so any move persists into later passes.
        windowRect = GUI.Window(0, windowRect, ExampleWindowFunction, "Test Window");
    }

    public void ExampleWindowFunction(int windowID)
    {
        GUI.Label(new Rect(5, 25, 300, 30), "(This Is A Label In A Window!)");
    }

    public void Main()
    {
    }
}
