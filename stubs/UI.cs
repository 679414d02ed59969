// Stand-in for Unity's UI, which can't run here: a label and a button, as components.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
