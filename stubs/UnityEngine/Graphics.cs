// Stand-in for the Unity engine, written for this project: it is not the engine. Canvases,
// renderers, colours and the blank named placeholders that stand for the game's art.
using System;

namespace UnityEngine
{
    public class Canvas : Behaviour
    {
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class Material
    {
        public Texture mainTexture;
    }

    /// <summary>A blank placeholder: the art is not part of the scripts.</summary>
    public class Texture : Object
    {
        public Texture(string name) { this.name = name; }
    }

    /// <summary>A blank placeholder: the art is not part of the scripts.</summary>
    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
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

        public static implicit operator Color32(Color c)
        {
            return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
        }

        static byte ToByte(float value)
        {
            return (byte)Math.Round(Math.Clamp(value, 0f, 1f) * 255f);
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }
    }
}
