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

    private Rect windowRect = new Rect((float)300, (float)100, (float)200, (float)200);

    public GUISkin testSkin;

    public void OnGUI()
    {
        GUI.Label(new Rect((float)5, (float)5, (float)100, (float)30), "(This Is A Label)");
        if (GUI.Button(new Rect((float)5, (float)30, (float)100, (float)30), "Start!"))
        {
            Debug.Log("Button pressed!");
        }
        if (GUI.RepeatButton(new Rect((float)5, (float)70, (float)100, (float)30), "RepeatButton"))
        {
            Debug.Log("RepeatButton being clicked!");
        }
        textFieldString = GUI.TextField(new Rect((float)5, (float)110, (float)100, (float)30), textFieldString);
        toggleBool = GUI.Toggle(new Rect((float)5, (float)150, (float)100, (float)30), toggleBool, "Toggle Control");
        toolbarInt = GUI.Toolbar(new Rect((float)5, (float)190, (float)250, (float)30), toolbarInt, toolbarStrings);
        hSliderValue = GUI.HorizontalSlider(new Rect((float)5, (float)230, (float)100, (float)30), hSliderValue, 0f, 10f);
        scrollViewVector = GUI.BeginScrollView(new Rect((float)200, (float)5, (float)100, (float)100), scrollViewVector, new Rect((float)0, (float)0, (float)400, (float)400));
        GUI.Label(new Rect((float)5, (float)5, (float)300, (float)30), "(This Is A Long Long Long Long Long Long Label)");
        GUI.EndScrollView();
        windowRect = GUI.Window(0, windowRect, ExampleWindowFunction, "Test Window");
    }

    public void ExampleWindowFunction(int windowID)
    {
        GUI.Label(new Rect((float)5, (float)25, (float)300, (float)30), "(This Is A Label In A Window!)");
    }

    public void Main()
    {
    }
}
