/*
 * Wraps one pooled marker with two mesh renderers: OnSet places it at a world position and shows
 * it, OnClose hides it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Games
{
    /// <summary>
    /// Pooled path marker; OnSet re-enables both renderers, which OnClose does not disable.
    /// </summary>
    public class PathObjectMeshRenderer
    {
        public GameObject Gobject;
        public Transform Tf;

        /// <summary>
        /// Changed only by OnSet and OnClose, not read back from the GameObject.
        /// </summary>
        public bool Active;

        public MeshRenderer meshRenderer0;
        public MeshRenderer meshRenderer1;

        public void OnSet(Vector3 position)
        {
            meshRenderer0.enabled = true;
            meshRenderer1.enabled = true;
            Tf.position = position;
            Active = true;
            Gobject.SetActive(true);

        }

        public void OnClose()
        {
            Active = false;
            Gobject.SetActive(false);
        }
    }
}
