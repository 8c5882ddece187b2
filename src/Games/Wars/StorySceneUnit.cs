/*
 * Holds the game object, transform, name and animator manager of one object a story places in the
 * scene.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>剧情加到场景里的物件, 按名称查找</summary>
    public class StorySceneUnit
    {
        public GameObject gObject;
        public Transform tForm;
        public string objName;
        public AnimatorManager animatorManager;
    }
}
