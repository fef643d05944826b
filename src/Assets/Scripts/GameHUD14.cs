/*
 * Downloads one image from url when the component starts and puts it in the first cell of a
 * one-column image grid in the screen's bottom-right third. Start returns an enumerator, so Unity
 * runs it as a coroutine. The nested generator hands out an enumerator whose MoveNext steps
 * through a small state machine, holding the request between steps.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameHUD14 : MonoBehaviour
{
    public int selectionGridInt = 0;

    public Texture2D[] image1;

    public string url;

    public GameHUD14()
    {
        url = "http://www.screenshots.example/2010_12_9_13_8_49/screenshot191.png";
    }

    public void OnGUI()
    {
        // At 900 by 600 the grid is 300 by 200 at (600, 400).
        selectionGridInt = GUI.SelectionGrid(new Rect(Screen.width - Screen.width / 3, Screen.height - Screen.height / 3, Screen.width / 3, Screen.height / 3), selectionGridInt, image1, 1);
    }

    public IEnumerator Start()
    {
        return new ImageLoadGenerator(this).GetEnumerator();
    }

    public void Main()
    {
    }

    [Serializable]
    internal sealed class ImageLoadGenerator : GenericGenerator<WWW>
    {
        internal GameHUD14 Owner;

        public ImageLoadGenerator(GameHUD14 owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<WWW> GetEnumerator()
        {
            return new ImageLoadEnumerator(Owner);
        }

        [Serializable]
        internal sealed class ImageLoadEnumerator : GenericGeneratorEnumerator<WWW>, IEnumerator
        {
            internal WWW Request;

            internal GameHUD14 Owner;

            public ImageLoadEnumerator(GameHUD14 owner)
            {
                Owner = owner;
            }

            public override bool MoveNext()
            {
                bool result = false;
                switch (_state)
                {
                    case 0:
                        {
                            Request = new WWW(Owner.url);
                            // Yielding the WWW makes Unity resume this only after the download
                            // finishes, and the next MoveNext switches on state 2.
                            result = Yield(2, Request);
                            break;
                        }
                    case 1:
                        break;
                    case 2:
                        {
                            // image1 needs at least one element. Yield's return value is not kept
                            // here, so MoveNext returns false and the coroutine ends; state 1 also
                            // ends it.
                            Owner.image1[0] = Request.texture;
                            Yield(1, null);
                            break;
                        }
                }
                return result;
            }
        }
    }
}
