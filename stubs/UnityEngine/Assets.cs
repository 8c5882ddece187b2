// Stand-in for Unity's asset and rendering types: blank sprites, textures and materials; nothing is drawn.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Material : Object
    {
        public Vector2 mainTextureOffset { get; set; }
    }

    public class Renderer : Component
    {
        Material[] _materials = new Material[0];

        public Material[] materials
        {
            get { return _materials; }
            set { _materials = value; }
        }
    }

    public class Canvas : Behaviour
    {
    }
}
