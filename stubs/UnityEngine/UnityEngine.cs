// A plain stand-in for the Unity engine, which hosts these scripts and is not rebuilt here. It holds
// only the UnityEngine members that the game's scripts call.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        private readonly Transform ownTransform = new Transform();

        public Transform transform
        {
            get { return ownTransform; }
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1f;
        }

        public static Color cyan { get { return new Color(0f, 1f, 1f); } }
        public static Color blue { get { return new Color(0f, 0f, 1f); } }
        public static Color green { get { return new Color(0f, 1f, 0f); } }
        public static Color yellow { get { return new Color(1f, 1f, 0f); } }
        public static Color red { get { return new Color(1f, 0f, 0f); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
    }

    public static class Debug
    {
        /// <summary>
        /// Here the message goes to standard output, where the rescue test captures it; Unity sends
        /// it to its own log instead.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
