/*
 * Declares NodeRoute, an empty subclass of StageEditorConfigNode with no members.
 */
using UnityEngine;

namespace Games.Wars
{
	public class NodeRoute : StageEditorConfigNode
	{
	}
}
