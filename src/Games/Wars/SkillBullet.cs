/*
 * Pooled effect object with a lifetime measured on the room clock. OnStart records the room and an
 * end time and shows the object. Tick hides the object once that time is reached, and SkillManager
 * then moves it back to its pool.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 技能特效: 从池里取出, 活 life 秒后回到池里(隐藏)
    /// </summary>
    public class SkillBullet
    {
        public GameObject gObject;
        public string path;
        private WarRoom room;
        private float endTime;

        /// <summary>followParent 为 false 时离开父对象, 父对象删除后特效还在</summary>
        public void OnStart(WarRoom room, float life, bool followParent = true)
        {
            this.room = room;
            if (!followParent)
            {
                // Reparenting under RootUnit keeps the effect's current world position.
                gObject.transform.SetParent(room.clientSceneView.RootUnit, true);
            }
            // Example: time 12 and life 1.5 give endTime 13.5, and Tick returns true from then on.
            endTime = room.LTime.time + life;
            gObject.SetActive(true);
        }

        /// <summary>时间到了就回到池里; 回去了为 true</summary>
        public bool Tick()
        {
            if (room.LTime.time < endTime)
            {
                return false;
            }
            // The object is only hidden, not destroyed, so GetEffectFromPool can reuse it.
            gObject.SetActive(false);
            return true;
        }
    }
}
