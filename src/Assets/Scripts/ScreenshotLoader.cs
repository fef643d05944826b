/*
 * Loads an image from url into this object's material texture and keeps reloading it for as long
 * as the coroutine runs. Start returns an enumerator that Unity runs as a coroutine. State 0 of
 * MoveNext sets up the texture and the first request, and state 2 copies each finished download in
 * and starts the next.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ScreenshotLoader : MonoBehaviour
{
    public string url;

    public ScreenshotLoader()
    {
        url = "http://www.screenshots.example/2010_12_9_13_8_49/screenshot191.png";
    }

    public IEnumerator Start()
    {
        return new ScreenshotLoadGenerator(this).GetEnumerator();
    }

    public void Main()
    {
    }

    [Serializable]
    internal sealed class ScreenshotLoadGenerator : GenericGenerator<WWW>
    {
        internal ScreenshotLoader Owner;

        public ScreenshotLoadGenerator(ScreenshotLoader owner)
        {
            Owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<WWW> GetEnumerator()
        {
            return new ScreenshotLoadEnumerator(Owner);
        }

        [Serializable]
        internal sealed class ScreenshotLoadEnumerator : GenericGeneratorEnumerator<WWW>, IEnumerator
        {
            internal WWW CurrentRequest;

            internal ScreenshotLoader Owner;

            public ScreenshotLoadEnumerator(ScreenshotLoader owner)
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
                            // A small placeholder texture; LoadImageIntoTexture later replaces its
                            // size, format and contents with the downloaded image.
                            Owner.renderer.material.mainTexture = new Texture2D(4, 4, TextureFormat.DXT1, false);
                            CurrentRequest = new WWW(Owner.url);
                            // Unity waits for the yielded WWW to finish before calling MoveNext
                            // again, which then runs state 2.
                            result = Yield(2, CurrentRequest);
                            break;
                        }
                    case 1:
                        break;
                    case 2:
                        {
                            // The cast requires mainTexture to still be a Texture2D. A fresh
                            // request to the same url is then yielded back into state 2, so this
                            // loop never returns false by itself.
                            CurrentRequest.LoadImageIntoTexture((Texture2D)Owner.renderer.material.mainTexture);
                            CurrentRequest = new WWW(Owner.url);
                            result = Yield(2, CurrentRequest);
                            break;
                        }
                }
                return result;
            }
        }
    }
}
