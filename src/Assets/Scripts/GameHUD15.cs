/*
 * Shows a four-column grid of textures plus a scaled copy of the first texture in the top-left
 * corner. At start it downloads one image from url into the grid's second cell. Start returns an
 * enumerator that Unity runs as a coroutine. Its MoveNext steps from state 0 to state 2, holding
 * the request in between.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameHUD15 : MonoBehaviour
{
    public int selectionGridInt = 0;

    public Texture2D[] textureStrings;

    public string url;

    public GameHUD15()
    {
        url = "http://www.screenshots.example/2010_12_9_13_8_49/screenshot191.png";
    }

    public void OnGUI()
    {
        selectionGridInt = GUI.SelectionGrid(new Rect(Screen.width / 3, Screen.height / 3, Screen.width / 2, Screen.height / 2), selectionGridInt, textureStrings, 4);
        // Drawn into a rect a fifth of the screen on each axis, scaled to fit with alpha blending;
        // 10 is the aspect ratio used for fitting.
        GUI.DrawTexture(new Rect(10, 10, Screen.width / 5, Screen.height / 5), textureStrings[0], ScaleMode.ScaleToFit, true, 10f);
    }

    public IEnumerator Start()
    {
        return new TextureLoadGenerator(this).GetEnumerator();
    }

    public void Main()
    {
    }

    [Serializable]
    internal sealed class TextureLoadGenerator : GenericGenerator<WWW>
    {
        internal GameHUD15 Owner;

        public TextureLoadGenerator(GameHUD15 owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<WWW> GetEnumerator()
        {
            return new TextureLoadEnumerator(Owner);
        }

        [Serializable]
        internal sealed class TextureLoadEnumerator : GenericGeneratorEnumerator<WWW>, IEnumerator
        {
            internal WWW Request;

            internal GameHUD15 Owner;

            public TextureLoadEnumerator(GameHUD15 owner)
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
                            // Unity resumes the coroutine only once the yielded WWW finishes
                            // downloading, and state 2 runs next.
                            result = Yield(2, Request);
                            break;
                        }
                    case 1:
                        break;
                    case 2:
                        {
                            // textureStrings must hold at least two elements, since index 1 gets
                            // the download and OnGUI reads index 0. Yield's return value is
                            // dropped, so MoveNext returns false and the coroutine ends.
                            Owner.textureStrings[1] = Request.texture;
                            Yield(1, null);
                            break;
                        }
                }
                return result;
            }
        }
    }
}
