// Stand-in for Unity's asset, rendering and animation types: blank sprites, textures and materials; nothing is drawn or animated.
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

    public enum RenderTextureFormat
    {
        ARGB32 = 0,
    }

    public enum RenderTextureReadWrite
    {
        Default = 0,
    }

    /// <summary>A texture a camera renders into; nothing is rendered, so it holds no pixels.</summary>
    public class RenderTexture : Texture
    {
        public int width { get; private set; }
        public int height { get; private set; }
        public int antiAliasing { get; set; } = 1;

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            return new RenderTexture { width = width, height = height };
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
        }
    }

    public class Material : Object
    {
        public Vector2 mainTextureOffset { get; set; }

        /// <summary>Nothing is drawn: the color is not kept.</summary>
        public void SetColor(string name, Color value)
        {
        }
    }

    public class Renderer : Component
    {
        Material[] _materials = new Material[0];
        Material[] instances;

        /// <summary>The renderer's own copies of its materials, made on first use, as Unity does.</summary>
        public Material[] materials
        {
            get
            {
                if (instances != _materials)
                    _materials = instances = System.Array.ConvertAll(_materials, m => new Material { name = m.name + " (Instance)", mainTextureOffset = m.mainTextureOffset });
                return _materials;
            }
            set { _materials = value; }
        }

        public Material material
        {
            get { return materials[0]; }
            set { materials = new[] { value }; }
        }

        public bool enabled { get; set; } = true;
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    /// <summary>No particles are emitted.</summary>
    public class ParticleSystem : Component
    {
    }

    public class MeshRenderer : Renderer
    {
    }

    public struct Bounds
    {
        public Vector3 size;
    }

    public class Mesh : Object
    {
        public Bounds bounds { get; set; }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; } = new Mesh();
    }

    /// <summary>A screen-space overlay canvas: its UI lies in screen pixels.</summary>
    public class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
    }

    public static class RectTransformUtility
    {
        /// <summary>The screen point in the rect's local space; overlay canvases only, so cam is not used.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }

    public class CanvasGroup : Behaviour
    {
        float _alpha = 1;

        public float alpha
        {
            get { return _alpha; }
            set { _alpha = Mathf.Clamp(value, 0, 1); }
        }
    }

    /// <summary>No sound is made.</summary>
    public class AudioSource : Behaviour
    {
    }

    public class AnimationClip : Object
    {
        public float length { get; set; }
    }

    /// <summary>A blank controller: it holds no clips.</summary>
    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips
        {
            get { return new AnimationClip[0]; }
        }
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; internal set; }
    }

    /// <summary>No animation is played: Play switches the current state, whose clip bears the state's name; one layer, the prefab's controller is blank.</summary>
    public class Animator : Behaviour
    {
        AnimationClip current;

        public RuntimeAnimatorController runtimeAnimatorController { get; set; } = new RuntimeAnimatorController();
        public float speed { get; set; } = 1;

        public int layerCount
        {
            get { return 1; }
        }

        /// <summary>The base layer's weight is always 1.</summary>
        public float GetLayerWeight(int layerIndex)
        {
            return 1;
        }

        public void SetLayerWeight(int layerIndex, float weight)
        {
        }

        public void SetFloat(string name, float value)
        {
        }

        public void Play(string stateName)
        {
            current = new AnimationClip { name = stateName };
        }

        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            return current == null ? new AnimatorClipInfo[0] : new[] { new AnimatorClipInfo { clip = current } };
        }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    /// <summary>A simple perspective camera looking along its forward axis.</summary>
    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        /// <summary>The texture the camera renders into instead of the screen; null for the screen.</summary>
        public RenderTexture targetTexture { get; set; }

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.objects)
                {
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && camera.isActiveAndEnabled && go.tag == "MainCamera")
                        return camera;
                }
                return null;
            }
        }

        /// <summary>Pixels from the lower-left corner of the screen; z is the depth in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float focal = Screen.height / 2f / (float)System.Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
            return new Vector3(Screen.width / 2f + p.x * focal / p.z, Screen.height / 2f + p.y * focal / p.z, p.z);
        }
    }
}
