/*
 * Declares NodeBuildCell, an empty StageEditorConfigNode subclass that adds no members.
 */
using UnityEngine;

namespace Games.Wars
{
	public class NodeBuildCell : StageEditorConfigNode
	{
	}
}
