/*
 * Serializable story action setting holding one flag for opening the black screen mask.
 */
namespace Games.Wars
{
	[System.Serializable]
	public class StoryActionMaskConfig : StoryActionConfig
	{
		public bool isOpen; //黑幕打开
	}
}
