// A plain stand-in for the Unity engine, which is the host and not to be had here. It holds only
// what the scripts in src/ use, and shows their effect as console lines: no scene is loaded, no
// sound is played and the art is blank.
using System;
using System.Globalization;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// Blank placeholder art.
    /// </summary>
    public class Sprite
    {
        public string name;
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>
        /// A random int from min up to max, max excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Application
    {
        public static bool isPlaying = true;

        public static void Quit()
        {
            isPlaying = false;
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class AudioSource
    {
        public string name;

        public void Play()
        {
            Console.WriteLine("Playing " + name + " at volume " + AudioListener.volume.ToString(CultureInfo.InvariantCulture));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Image
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("Loading scene " + sceneName);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            Console.WriteLine("Loading scene " + sceneBuildIndex);
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer
    {
        public void SetFloat(string name, float value)
        {
            Console.WriteLine("Mixer " + name + " = " + value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
