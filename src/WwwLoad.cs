/*
 * Shows a QR code on the assigned RawImage. LoadQRCodeAli asks a QR web page to encode the text,
 * cuts the image address out of the returned HTML and passes it to downLoad. LoadQRCodeWX passes
 * its address straight to downLoad. Both ignore null or empty input and activate the GameObject
 * before starting a coroutine, which Unity refuses on inactive objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class WwwLoad : MonoBehaviour
{
    public RawImage image;

    string result;

    public void LoadQRCodeAli(string URL)
    {
        if (URL == null || URL == "")
        {
            return;
        }

        gameObject.SetActive(true);
        StartCoroutine(LoadWWW(URL));
    }
    public void LoadQRCodeWX(string URL)
    {
        if (URL == null || URL == "")
        {
            return;
        }
        gameObject.SetActive(true);
        StartCoroutine(downLoad(URL));
    }
    IEnumerator LoadWWW(string Url)
    {
        WWW w = new WWW(string.Format("https://cli.im/api/qrcode/code?text={0}", System.Uri.EscapeDataString(Url)));//cli.im二维码生成站点
        yield return w;
        // On a network error or a page without an image tag, the coroutine stops and the current
        // texture stays.
        if (w.error != null || !w.text.Contains("<img src=")) yield break;

        print(w.text);
        // The marker is 9 characters long, so the offset of 12 also skips the 3 characters after
        // it. The length runs to the end of the text.
        string str = w.text.Substring(w.text.IndexOf("<img src=") + 12, w.text.Length - (w.text.IndexOf("<img src=") + 12));
        result = str.Substring(0, str.IndexOf("\""));

        print("-->" + result + "----<");
        StartCoroutine(downLoad(result));
    }
    IEnumerator downLoad(string url)
    {
        WWW www = new WWW(url);
        yield return www;
        if (www.isDone && www.error == null)
        {
            print(www);
            // Only a successful download replaces the texture.
            image.texture = www.texture;
        }
    }

}
