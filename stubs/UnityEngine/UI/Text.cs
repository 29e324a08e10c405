// Stand-in for the Unity engine (not Unity's code): the UI text that the introductions restyle.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public float lineSpacing { get; set; } = 1;
        public int fontSize { get; set; } = 14;
    }
}
