/*
 * Counts left mouse clicks and tallies hits on pieces into two static counters that choose which
 * frame of each bar is drawn. Update calls click first, so the values derived later in that frame
 * already include the current click. click reads hit flags from RayCastSun8 and piece flags from
 * the piece classes. OnGUI then draws angryBarBox[mouse2] and niceBarBox[mouse1] as flat buttons
 * with no style.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Counter : MonoBehaviour
{
    public GUIStyle TextStyle = new GUIStyle();

    public float niceCounter = 0;

    public float niceCounterSize = 8;

    public float angryCounter = 0;

    public float angryCounterSize = 8;

    public AudioClip nice;

    public AudioClip angry;

    /// <summary>
    /// Static, so every Counter instance shares these counts: mouse counts all left clicks, mouse1
    /// blue hits and mouse2 red hits.
    /// </summary>
    public static int mouse;

    public static int mouse1;

    public static int mouse2;

    private bool niceAudioPlayed = false;

    private bool angryAudioPlayed = false;

    public Vector2 pos = new Vector2(20, 40);

    public Vector2 size = new Vector2(300, 200);

    public Texture2D bgImage;

    public Texture2D fgNiceImage;

    public Texture2D[] niceBarBox;

    public Texture2D[] angryBarBox;

    public Texture2D fgAngryImage;

    public float barDisplayNice = 0;

    public float barDisplayAngry = 0;

    public void Start()
    {
        TextStyle.normal.textColor = Color.white;
    }

    public void Update()
    {
        click();
        if (mouse == 4)
        {
            print("Mouse");
        }
        niceCounter = mouse;
        angryCounter = mouse;
        // Both bars use the total click count. With mouse at 4 and a size of 8, each display value
        // is 0.5.
        barDisplayNice = niceCounter / niceCounterSize;
        barDisplayAngry = angryCounter / angryCounterSize;
    }

    public void OnGUI()
    {
        // Each index reads straight from its counter, so each array needs more entries than its
        // counter reaches; a count of 3 needs at least four textures.
        GUI.Button(new Rect(96, 50, 256, 128), angryBarBox[mouse2], GUIStyle.none);
        GUI.Button(new Rect(96, 24, 256, 128), niceBarBox[mouse1], GUIStyle.none);
    }

    public void click()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            // Counts every left click, hit or not, and also advances the click count kept on
            // sClosestPiece1.
            mouse++;
            sClosestPiece1.camClick++;
        }
        // Each block pairs a blue check with a red one as if/else. When the first hit flag is 1,
        // the red check is skipped even if the piece flag isn't 1. At most one of the two can
        // score per block on a click.
        if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatus1 == 1)
        {
            if (RayCastSun8.hitStatus1 == 1 && sPoliceRiotPiece1_high.RiotPiece1 == 1)
            {
                mouse1++;
                print("mBlue 1__" + mouse1);
            }
        }
        else if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatusA == 1 && sProtestorPieceA_high.ProtestorA == 1)
        {
            mouse2++;
            print("mRed 1__" + mouse2);
        }
        if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatusB == 1)
        {
            if (RayCastSun8.hitStatusB == 1 && sProtestorPieceB_high.ProtestorB == 1)
            {
                mouse2++;
                print("mRed 2__" + mouse2);
            }
        }
        else if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatus2 == 1 && sPoliceRiotPiece2_high.RiotPiece2 == 1)
        {
            mouse1++;
            print("mBlue 2__" + mouse1);
        }
        if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatus3 == 1)
        {
            if (RayCastSun8.hitStatus3 == 1 && sPoliceRiotPiece3_high.RiotPiece3 == 1)
            {
                mouse1++;
                print("mBlue 3__" + mouse1);
            }
        }
        else if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatusC == 1 && sProtestorPieceC_high.ProtestorC == 1)
        {
            mouse2++;
            print("mRed 3__" + mouse2);
        }
        if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatus4 == 1)
        {
            if (RayCastSun8.hitStatus4 == 1 && sPoliceRiotPiece4_high.RiotPiece4 == 1)
            {
                mouse1++;
                print("mBlue 4__" + mouse1);
            }
        }
        else if (Input.GetKeyDown(KeyCode.Mouse0) && RayCastSun8.hitStatusD == 1 && sProtestorPieceD_high.ProtestorD == 1)
        {
            mouse2++;
            print("mRed 4__" + mouse2);
        }
    }

    public void Main()
    {
    }
}
