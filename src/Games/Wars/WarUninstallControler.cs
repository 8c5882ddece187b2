/*
 * Room object bound to a WarRoom; its ReleasePool empties the class object pools for
 * LegionGroupData and LegionData.
 */
using com.daldaro;

namespace Games.Wars {
	public class WarUninstallControler : AbstractRoomObject {

		public WarUninstallControler(WarRoom room) {
			this.room = room;
		}

		public void Start() {
		}

		void ReleasePool()
		{
			Assets.Scripts.Common.ClassObjPool<LegionGroupData>.ReleaseAll();
			Assets.Scripts.Common.ClassObjPool<LegionData>.ReleaseAll();
		}
	}
}
