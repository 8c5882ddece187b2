/*
 * Declares an empty node base component and extension helpers that treat StageEditorConfigNodeType
 * as a bit-flag set: UContain tests for overlap, UAdd merges with bitwise OR, and All returns the
 * union of four kinds.
 */
using UnityEngine;

namespace Games.Wars
{
	public class StageEditorConfigNode : MonoBehaviour
	{
	}

	public static class StageEditorConfigNodeTypeUtiles
	{
		public static bool UContain(this StageEditorConfigNodeType value, StageEditorConfigNodeType item)
		{
			// Any shared bit counts, e.g. BuildCell|Region checked against Region|Mainbase returns
			// true.
			return ((value & item) != StageEditorConfigNodeType.None);
		}

		public static StageEditorConfigNodeType UAdd(this StageEditorConfigNodeType value, StageEditorConfigNodeType item)
		{
			return value | item;
		}

		public static StageEditorConfigNodeType All()
		{
			return StageEditorConfigNodeType.BuildCell | StageEditorConfigNodeType.Mainbase | StageEditorConfigNodeType.Region | StageEditorConfigNodeType.RoutePoint;
		}
	}
}
