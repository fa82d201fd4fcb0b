// A stand-in for Unity's UI text and scene manager.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public Color color;
        string shown;
        /// <summary>
        /// Unlike Unity, prints each changed text to the console.
        /// </summary>
        public string text { get => shown; set { if (value != shown) System.Console.WriteLine(shown = value); } }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Object.Scene.Clear();
            System.Type.GetType(sceneName).GetMethod("Load").Invoke(null, null);
        }
    }
}
