/*
 * Holds editor-side state for a stage: the StageConfig being edited, show-all toggles per element
 * kind, and the currently selected route, route point, build cell, mainbase and region.
 * ExecuteInEditMode lets it run outside play mode, and StageEditorConfigCtl can only be added to
 * an object that also has a StageEditorConfig.
 */
using UnityEngine;

namespace Games.Wars
{
	[UnityEngine.ExecuteInEditMode]
	public class StageEditorConfig : MonoBehaviour
	{
		public enum EditorMode
		{
			Default,
			Node
		}

		[HideInInspector]
		public StageEditorConfigCtl ctl;
		[SerializeField]
		public StageConfig stageConfig = new StageConfig();
		public bool showAllHandleRoute = true;
		public bool showAllBuildCell = true;
		public bool showAllMainbase = true;
		public bool showAllRegion = true;

		public StageRouteConfig selectHandleRoute;
		public Vector3 selectHandleRoutePoint;
		public StageBuildCellConfig selectHandleBuildCell;
		public StageMainbaseConfig selectHandleMainbase;
		public RegionData selectHandleRegion;

		/// <summary>
		/// Static, so one mode is shared by every StageEditorConfig instance.
		/// </summary>
		public static EditorMode model = EditorMode.Default;
	}

	[UnityEngine.RequireComponent(typeof(StageEditorConfig))]
	public class StageEditorConfigCtl : MonoBehaviour
	{
	}
}
