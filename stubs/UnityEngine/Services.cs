// Stand-in for the Unity engine (not Unity's code): the engine's static services that the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>Takes effect after the current frame; the last call of a frame wins.</summary>
        public static void LoadLevel(string name)
        {
            Engine.next = name;
        }

        /// <summary>
        /// Only sets a flag that the host loop checks; Unity closes the player.
        /// </summary>
        public static void Quit()
        {
            Engine.quit = true;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed in this stub; Unity gives the measured time of the last frame.
        /// </summary>
        public static float deltaTime => 0.02f;
    }

    public static class Mathf
    {
        public static float Max(float a, float b) => Math.Max(a, b);
    }

    public static class Input
    {
        internal static bool leftButtonDown;

        public static Vector3 mousePosition { get; internal set; }

        /// <summary>
        /// Only the left button can ever read as down here; Unity reports each button.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>From min up to, but not including, max.</summary>
        public static int Range(int min, int max) => max > min ? source.Next(min, max) : min;

        /// <summary>From min to max, both ends included.</summary>
        public static float Range(float min, float max) =>
            min + (max - min) * (float)(source.Next(int.MaxValue) / (double)(int.MaxValue - 1));
    }

    /// <summary>Kept in memory for the run; a missing key reads as the default.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => values.TryGetValue(key, out var value) && value is int i ? i : 0;

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static float GetFloat(string key, float defaultValue = 0f) =>
            values.TryGetValue(key, out var value) && value is float f ? f : defaultValue;

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static bool fullScreen { get; private set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public static class Physics
    {
        /// <summary>The nearest active object with a collider that the ray passes through within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            var nearest = maxDistance;
            foreach (var gameObject in Engine.objects)
            {
                var collider = gameObject.collider;
                if (collider == null || !gameObject.activeSelf)
                    continue;
                var toOrigin = ray.origin - gameObject.transform.position;
                var along = Vector3.Dot(toOrigin, ray.direction);
                // Every collider is tested as a sphere of radius 0.5, hence 0.25; Unity uses the
                // collider's own shape.
                var gap = along * along - Vector3.Dot(toOrigin, toOrigin) + 0.25f;
                if (gap < 0)
                    continue;
                var distance = -along - MathF.Sqrt(gap);
                if (distance < 0)
                    distance = -along + MathF.Sqrt(gap);
                if (distance < 0 || distance > nearest || hitInfo.collider != null && distance == nearest)
                    continue;
                nearest = distance;
                hitInfo.collider = collider;
            }
            return hitInfo.collider != null;
        }
    }
}
