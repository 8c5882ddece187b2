/*
 * Declares NodeRegion, an empty StageEditorConfigNode subclass adding no members.
 */
using UnityEngine;

namespace Games.Wars
{
	public class NodeRegion : StageEditorConfigNode
	{
	}
}
