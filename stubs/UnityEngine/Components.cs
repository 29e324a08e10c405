// Stand-in for the Unity engine (not Unity's code): the components that the game's scripts ask of their objects.
namespace UnityEngine
{
    /// <summary>Clickable shape: a sphere of radius 0.5 about the object's position.</summary>
    public class Collider : Component
    {
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Light : Component
    {
        public float intensity { get; set; } = 1;
        public Color color { get; set; } = Color.white;
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
    }

    public class MeshRenderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Animator : Component
    {
        public string state { get; private set; }

        public void Play(string stateName)
        {
            state = stateName;
        }
    }

    public class Animation : Component
    {
    }

    public class RectTransform : Component
    {
    }

    /// <summary>An orthographic camera looking along +z: a screen point is an offset from its position.</summary>
    public class Camera : Component
    {
        public static Camera main { get; internal set; }

        public Ray ScreenPointToRay(Vector3 pos) =>
            new Ray(transform.position + new Vector3(pos.x, pos.y, 0), new Vector3(0, 0, 1));
    }
}
