// Stands in for Unity, its UI and TextMesh Pro: what they would draw is printed.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class ScriptableObject
    {
    }

    public class SerializeField : Attribute
    {
    }

    public class Sprite
    {
        public string name;
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite { set => Console.WriteLine(value.name); }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI
    {
        public void SetText(string text) => Console.WriteLine(text);
    }
}
