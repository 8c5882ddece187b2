/*
 * Declares NodeMainbase, an empty StageEditorConfigNode subclass with no members.
 */
using UnityEngine;

namespace Games.Wars
{
	public class NodeMainbase : StageEditorConfigNode
	{
	}
}
