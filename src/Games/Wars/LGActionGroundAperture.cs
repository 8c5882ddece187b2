/*
 * Guide action that places a ground effect and ends once the player's operated unit walks up to
 * it. The effect is parented next to that unit, placed at the configured position, and added to
 * manager.objUnitList. Each tick checks the distance; when the unit is close enough, or the action
 * is skipped, the effect is hidden and End is called once. The isActive flag stops the end from
 * firing twice.
 */
using UnityEngine;
using com.daldaro;

namespace Games.Wars
{
    /// <summary>
    /// 光圈路径
    /// </summary>
    public class LGActionGroundAperture : LGAction
    {
        LGActionConfigGroundAperture actionConfig;
        StorySceneUnit GroundApertureObject;
        /// <summary>
        /// Despite its name, true means the aperture has already been consumed and ended.
        /// </summary>
        bool isActive;
        Transform objParent;

        public override void SetConfig(LGActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (LGActionConfigGroundAperture)config.config;
            isActive = false;
            this.endType = StoryActionEndType.Call;
            // This runs in SetConfig, so room must already be set; CreateAction assigns it before
            // calling SetConfig.
            objParent = this.room.clientOperationUnit.GetUnitAgent().gameObject.transform.parent;
        }


        protected override void OnSkip()
        {
            if (GroundApertureObject != null) {
                GroundApertureObject.gObject.SetActive(false);
            }
            isActive = true;
           End();
        }

        protected override void OnStart()
        {
            // The null check means repeated starts reuse the effect that already exists.
            if (GroundApertureObject == null) {
                GroundApertureObject = new StorySceneUnit();
                GroundApertureObject.gObject = this.room.clientRes.GetGameObjectInstall(actionConfig.effectPath);
                GroundApertureObject.tForm = GroundApertureObject.gObject.transform;
                GroundApertureObject.tForm.SetParent(objParent);
                GroundApertureObject.tForm.position = actionConfig.pathOffset;
                GroundApertureObject.tForm.localEulerAngles = Vector3.zero;
                GroundApertureObject.tForm.localScale = Vector3.one;
                GroundApertureObject.gObject.SetActive(true);
                // The manager keeps the effect in objUnitList, which also tracks other guide
                // objects.
                this.manager.objUnitList.Add(GroundApertureObject);
            }
        }

        protected override void OnTick()
        {
            // When both heights are equal, an aperture at (5,0,0) and a unit at (7,0,0) are 2
            // apart, within the default 3, so the action ends.
            if (!isActive && GroundApertureObject != null && Vector3.Distance(GroundApertureObject.tForm.position.SetY(0), this.room.clientOperationUnit.GetUnitAgent().position.SetY(0)) <= actionConfig.DestroyDis) {
                GroundApertureObject.gObject.SetActive(false);
                isActive = true;
                End();
            }
        }
    }
}
