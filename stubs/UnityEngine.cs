// A plain stand-in for the few UnityEngine types that src/ calls, not the engine: Gizmos draws
// nothing and prints each draw call to standard output instead.
using System;

namespace UnityEngine
{
    public class ExecuteInEditMode : Attribute
    {
    }

    public class MonoBehaviour
    {
    }

    public class RectTransform
    {
        public Vector3 position;
        public Vector2 sizeDelta;
        public Vector2 pivot;
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Prints the shortest invariant form, such as (300, 40), whereas Unity's Vector2 prints a
        /// fixed number of decimal places.
        /// </summary>
        public override string ToString() => FormattableString.Invariant($"({x}, {y})");
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color magenta => new Color(1, 0, 1, 1);

        public override string ToString() => FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})");
    }

    public static class Gizmos
    {
        /// <summary>
        /// Starts as all zeros here, while Unity's Gizmos.color starts white.
        /// </summary>
        public static Color color;

        public static void DrawWireCube(Vector3 center, Vector3 size) => Print("DrawWireCube", center, size);
        public static void DrawCube(Vector3 center, Vector3 size) => Print("DrawCube", center, size);
        public static void DrawLine(Vector3 from, Vector3 to) => Print("DrawLine", from, to);

        static void Print(string call, Vector3 first, Vector3 second) => Console.WriteLine($"{call} {first} {second} {color}");
    }
}
