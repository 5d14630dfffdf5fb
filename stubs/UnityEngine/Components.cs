// Stand-in for the game engine's rendering and audio components (UnityEngine). Nothing is drawn
// or played: renderers keep their material values, and AudioSource prints what it plays.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, Color> colors;

        public Material() { colors = new Dictionary<string, Color> { ["_Color"] = new Color(1, 1, 1, 1) }; }
        public Material(Material source) { colors = new Dictionary<string, Color>(source.colors); }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Color GetColor(string property) { return colors.TryGetValue(property, out Color c) ? c : new Color(0, 0, 0, 0); }
        public void SetColor(string property, Color value) { colors[property] = value; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        private Material shared = new Material();
        private bool ownsMaterial;

        /// <summary>The renderer's own copy of its material, made on first use.</summary>
        public Material material
        {
            get
            {
                if (!ownsMaterial) { shared = new Material(shared); ownsMaterial = true; }
                return shared;
            }
        }

        internal override void OnCloned() { ownsMaterial = false; }
    }

    public class MeshRenderer : Renderer { }

    public class LineRenderer : Renderer
    {
        public float startWidth, endWidth;
        /// <summary>
        /// Only two points are held, as with Unity's default position count. This stub has no way
        /// to change that count, so any index other than 0 or 1 throws.
        /// </summary>
        private readonly Vector3[] positions = new Vector3[2];
        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Debug.Log("sound " + clip.name + " " + volumeScale);
        }
    }
}
