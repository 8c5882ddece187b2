/*
 * On start, calls the stage's Puase with true, then ends at once.
 */
using NaiveFrame;
using UnityEngine;

namespace Games.Wars
{
	public class StoryActionPause : StoryAction
	{
		protected override void OnStart()
		{
            stage.Puase(true);
			End();
		}
	}
}
