/*
 * Runs story actions on named scene objects: spawning, showing, hiding, animating, moving and
 * deactivating. SetConfig must run first; it stores the config, makes the action end only when End
 * is called, and caches the parent of the operated unit's agent as the parent for spawned objects.
 * OnStart carries out each action and calls End at once, except a found move, which ends when its
 * path tween finishes. OnSkip jumps to each action's final state, then ends.
 */
using NaiveFrame;
using UnityEngine;

namespace Games.Wars
{
	public class StoryActionObj : StoryAction
	{
		private StoryActionObjConfig actionConfig;
		/// <summary>
		/// Parent for spawned objects, read once in SetConfig from the operated unit's agent.
		/// </summary>
		private Transform objParent;

		public override void SetConfig(StoryActionConfig config)
		{
			base.SetConfig(config);
			actionConfig = (StoryActionObjConfig)config;
			endType = StoryActionEndType.Call;
			objParent = room.clientOperationUnit.GetUnitAgent().transform.parent;
		}

		protected override void OnSkip()
		{
			switch (actionConfig.actionType)
			{
				case StoryActionType.ObjAdd:
					// Skipping still spawns the object so later actions can find it by name;
					// unlike OnStart, it adds no Animator or AnimatorManager when none is found.
					StorySceneUnit addUnit = new StorySceneUnit();
					addUnit.gObject = room.clientRes.GetGameObjectInstall(actionConfig.objPath, null, false);

					addUnit.tForm = addUnit.gObject.transform;
					addUnit.tForm.SetParent(objParent);
					// Position is set in world space after parenting, while angle and scale are
					// local to objParent.
					addUnit.tForm.position = actionConfig.objPos;
					addUnit.tForm.localEulerAngles = actionConfig.objAngle;
					addUnit.tForm.localScale = actionConfig.objScale;
					addUnit.gObject.SetActive(true);
					addUnit.animatorManager = addUnit.gObject.GetComponent<AnimatorManager>();

					addUnit.objName = actionConfig.objName;
					manager.objUnitList.Add(addUnit);

					break;

				case StoryActionType.ObjShow:
					StorySceneUnit show = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (show != null)
					{
						show.gObject.SetActive(true);
					}
					break;

				case StoryActionType.ObjHide:
					StorySceneUnit hide = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (hide != null)
					{
						hide.gObject.SetActive(false);
					}
					break;

				case StoryActionType.ObjPlayAnimation:
					// Skipping an animation leaves the object unchanged.
					break;

				case StoryActionType.ObjMove:
					StorySceneUnit move = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (move != null)
					{
						// Skip puts the object on the last path point and faces it along the final
						// segment, e.g. path (0,0,0),(0,0,4) ends at (0,0,4) looking toward +Z; a
						// single point changes only the position.
						int count = actionConfig.objMovePath.Length;
						move.tForm.position = actionConfig.objMovePath[count - 1];
						if (count > 1)
						{
							Vector3 direction = actionConfig.objMovePath[count - 1] - actionConfig.objMovePath[count - 2];
							move.tForm.rotation = Quaternion.LookRotation(direction);
						}
					}
					break;

				case StoryActionType.ObjRemove:
					// Removal only deactivates the first match; the entry stays in objUnitList, so
					// later lookups by the same name still find it.
					int removeIndex = manager.objUnitList.FindIndex((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (removeIndex != -1)
					{
						manager.objUnitList[removeIndex].gObject.SetActive(false);
					}
					break;
			}
			End();
		}

		protected override void OnStart()
		{
			switch (actionConfig.actionType)
			{
				case StoryActionType.ObjAdd:
					StorySceneUnit addUnit = new StorySceneUnit();
					addUnit.gObject = room.clientRes.GetGameObjectInstall(actionConfig.objPath, null, false);

					addUnit.tForm = addUnit.gObject.transform;
					addUnit.tForm.SetParent(objParent);
					addUnit.tForm.position = actionConfig.objPos;
					addUnit.tForm.localEulerAngles = actionConfig.objAngle;
					addUnit.tForm.localScale = actionConfig.objScale;
					addUnit.gObject.SetActive(true);
					addUnit.animatorManager = addUnit.gObject.GetComponent<AnimatorManager>();
					// A prefab without an AnimatorManager gets an Animator and then an
					// AnimatorManager, so later play and move actions have one to call.
					if (addUnit.animatorManager == null)
					{
						addUnit.gObject.AddComponent<Animator>();
						addUnit.animatorManager = addUnit.gObject.AddComponent<AnimatorManager>();
					}

					addUnit.objName = actionConfig.objName;
					// Later actions look objects up by this name and take the first match, so a
					// duplicate name is shadowed by the earlier entry.
					manager.objUnitList.Add(addUnit);
					End();
					break;

				case StoryActionType.ObjShow:
					StorySceneUnit show = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (show != null)
					{
						show.gObject.SetActive(true);
					}
					End();
					break;

				case StoryActionType.ObjHide:
					StorySceneUnit hide = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (hide != null)
					{
						hide.gObject.SetActive(false);
					}
					End();
					break;

				case StoryActionType.ObjPlayAnimation:
					StorySceneUnit playAni = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (playAni != null)
					{
						playAni.animatorManager.ActionAni(actionConfig.objAnimation);
					}
					End();
					break;

				case StoryActionType.ObjMove:
					StorySceneUnit move = manager.objUnitList.Find((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (move != null)
					{
						move.animatorManager.ActionAni(AnimatorState.Run);
						// Plays the run state and then walks the path facing along it; End is the
						// tween's completion callback, so the action finishes only when the move
						// does.
						StoryStageMove.Move(move.tForm, actionConfig.objMovePath, actionConfig.objMoveDuration, true, End);
					}
					else
					{
						// With no matching object nothing else would call End, so the action ends
						// here.
						End();
					}
					break;

				case StoryActionType.ObjRemove:
					int removeIndex = manager.objUnitList.FindIndex((m) => { return m.objName.Equals(actionConfig.currentObjName); });
					if (removeIndex != -1)
					{
						manager.objUnitList[removeIndex].gObject.SetActive(false);
					}
					End();
					break;
			}
		}
	}
}
