// Stand-in for the Unity engine: only what src/WwwLoad.cs calls.
using System.Collections;
namespace UnityEngine.Networking { }
namespace UnityEngine.UI { public class RawImage { public Texture2D texture; } }
namespace UnityEngine
{
    public class Texture2D { public byte[] bytes; }
    /// <summary>
    /// Empty here; Unity shows or hides the object.
    /// </summary>
    public class GameObject { public void SetActive(bool value) { } }
    public class MonoBehaviour
    {
        public GameObject gameObject = new();
        public static void print(object message) => System.Console.WriteLine(message);
        /// <summary>
        /// Runs it all at once; Unity resumes it each frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
    }
    public class WWW
    {
        public string text, error;
        public bool isDone = true;
        public Texture2D texture;
        public WWW(string url)
        {
            // cli.im is stubs/cli.im.cs; a link with no scheme goes over http.
            url = url.Replace("https://cli.im", "http://127.0.0.1:8090");
            try
            {
                texture = new() { bytes = new System.Net.Http.HttpClient().GetByteArrayAsync(url.Contains("://") ? url : "http://" + url).Result };
                text = System.Text.Encoding.UTF8.GetString(texture.bytes);
            }
            catch (System.Exception e) { error = e.Message; }
        }
    }
}
