/*
 * A MonoBehaviour that runs the room's Update on every FixedUpdate once SetRoom has been called,
 * and does nothing before that.
 */
using System;
using UnityEngine;
namespace Games.Wars
{
	public class WarUnityDirve : MonoBehaviour, IWarDrive
	{
		public WarRoom room
		{
			get;
			set;
		}
		public void SetRoom(WarRoom room)
		{
			this.room = room;
		}
		public void DestoryDirve()
		{
			UnityEngine.Object.DestroyImmediate(base.gameObject);
		}
		private void FixedUpdate()
		{
			if (this.room != null)
			{
				this.room.Update();
			}
		}
	}
}
