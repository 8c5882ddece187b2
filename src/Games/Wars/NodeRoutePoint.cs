/*
 * Declares NodeRoutePoint, an empty StageEditorConfigNode subclass with no members.
 */
using UnityEngine;

namespace Games.Wars
{
	public class NodeRoutePoint : StageEditorConfigNode
	{
	}
}
