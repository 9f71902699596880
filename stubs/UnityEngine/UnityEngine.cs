// Stand-in for the Unity engine, which cannot run here and which no registry serves: only the
// types that the library names, empty where it only names them. It plays no audio.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Base class of assets; CreateInstance creates the asset object as Unity code does.
    /// </summary>
    public class ScriptableObject
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeFieldAttribute : Attribute
    {
    }

    public static class Random
    {
        static readonly System.Random _random = new System.Random();

        /// <summary>
        /// Returns an integer from min up to but not including max; Range(0, 0) gives 0.
        /// </summary>
        public static int Range(int min, int max)
        {
            return _random.Next(min, max);
        }
    }

    public class AudioClip
    {
    }

    public class AudioSource
    {
    }

    public class Transform
    {
    }

    public struct Vector3
    {
    }

    public class AssetBundle
    {
    }

    public enum RuntimePlatform
    {
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer
    {
    }

    public class AudioMixerGroup
    {
    }
}

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : Attribute
    {
    }
}
