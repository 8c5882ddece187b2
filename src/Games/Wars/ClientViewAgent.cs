/*
 * Builds view objects for a battle room. CreateUnitAgent assembles a unit's scene object and links
 * it with its UnitData in both directions. The three UI helpers all instantiate a prefab under a
 * parent through ClientRes.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 生成单位和界面的对象
    /// </summary>
    public class ClientViewAgent : AbstractWarViewAgent
    {
        /// <summary>单位的对象: RootUnit 下的 UnitAgent, 模型是它的子对象, 模型上有动画</summary>
        public UnitAgent CreateUnitAgent(UnitData unit, Vector3 rotation)
        {
            GameObject go = new GameObject("Unit_" + unit.uid);
            // The object is parented under RootUnit so that ClientSceneView.Destroy removes it
            // along with the scene.
            go.transform.SetParent(room.clientSceneView.RootUnit);
            go.transform.eulerAngles = rotation;
            UnitAgent agent = go.AddComponent<UnitAgent>();
            agent.unitData = unit;
            agent.room = room;
            // The model prefab path comes from the unit's avatar config, and the model becomes a
            // child of the unit's root object.
            GameObject model = room.clientRes.GetGameObjectInstall(unit.avatarConfig.model, go.transform);
            model.AddComponent<Animator>();
            agent.animatorManager = model.AddComponent<AnimatorManager>();
            agent.modelTform = model.transform;
            // When the animator manager has no ShotPos, the shot point falls back to the model
            // transform.
            agent.shotTform = agent.animatorManager.ShotPos != null ? agent.animatorManager.ShotPos : model.transform;
            agent.animatorManager.Do_Idle();
            // This back link from data to view is what GetUnitAgent and the skill code read.
            unit.unitAgent = agent;
            unit.position = unit.position;
            return agent;
        }

        public GameObject CreateUIWithParent(string path, Transform parent)
        {
            return room.clientRes.GetGameObjectInstall(path, parent);
        }

        public GameObject CreateUIWithparentSimple(string path, Transform parent)
        {
            // Both alias methods forward to CreateUIWithParent and behave the same as it.
            return CreateUIWithParent(path, parent);
        }

        public GameObject CreateUIObjectWithParent(string path, Transform parent)
        {
            return CreateUIWithParent(path, parent);
        }
    }
}
