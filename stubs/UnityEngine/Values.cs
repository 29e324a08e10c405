// Stand-in for the Unity engine (not Unity's code): the value types that the game's scripts use.
using System;

namespace UnityEngine
{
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

        public static Vector3 up => new Vector3(0, 1, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        public static Vector3 Cross(Vector3 a, Vector3 b) =>
            new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        /// <summary>The same turn as Euler angles in degrees, the engine's Z, X, Y order.</summary>
        public Vector3 eulerAngles
        {
            get
            {
                const double degrees = 180 / Math.PI;
                var pitch = Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1));
                var yaw = Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
                var roll = Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
                // Angles come out from -180 to 180 (pitch -90 to 90); Unity gives each between 0
                // and 360.
                return new Vector3((float)(pitch * degrees), (float)(yaw * degrees), (float)(roll * degrees));
            }
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1, 1, 1, 1);
        public static Color green => new Color(0, 1, 0, 1);
        public static Color red => new Color(1, 0, 0, 1);

        /// <summary>
        /// Unity prints three decimals, as RGBA(1.000, 1.000, 1.000, 1.000); this stub prints plain
        /// floats.
        /// </summary>
        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            // The direction is kept as given; Unity's Ray normalizes it.
            this.direction = direction;
        }

        public Vector3 origin { get; }
        public Vector3 direction { get; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    /// <summary>Yielded by a coroutine: it resumes once this much frame time has passed.</summary>
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
