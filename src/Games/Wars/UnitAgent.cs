/*
 * Scene-side view of one unit: it reads uid and prop from its UnitData and the war clock from its
 * room, forwards animation changes to the AnimatorManager, and destroys its own game object when
 * asked.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 单位在场景里的对象: 模型在 modelTform 下, 动画由模型上的 AnimatorManager 播放
    /// </summary>
    public class UnitAgent : MonoBehaviour
    {
        public UnitData unitData;
        public WarRoom room;
        public AnimatorManager animatorManager;
        public Transform modelTform;
        public Transform shotTform;
        /// <summary>身上正在显示的特效</summary>
        public SkillBullet showEffects;
        /// <summary>死亡后对象还留多久(秒)</summary>
        public float delayDestroySelf = 2f;
        /// <summary>单位带的血包</summary>
        public GameObject unitBloodBag;
        private AnimatorState animatorState;

        public int uid
        {
            get { return unitData.uid; }
        }

        public Vector3 position
        {
            get { return transform.position; }
        }

        public PropUnit prop
        {
            get { return unitData.prop; }
        }

        public WarTime LTime
        {
            get { return room.LTime; }
        }

        /// <summary>切换动画; 同一个状态不重复播放</summary>
        public void SetAnimatorState(AnimatorState state)
        {
            // The first call with the default AnimatorState value is also skipped, since the field
            // starts at that value.
            if (animatorState != state)
            {
                animatorState = state;
                animatorManager.ActionAni(state);
            }
        }

        public void UnitDestroy()
        {
            // Destroys the whole game object, including the model and its other children.
            Destroy(gameObject);
        }
    }
}
