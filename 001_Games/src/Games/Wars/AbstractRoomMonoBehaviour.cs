using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 战斗场景里的界面组件: SetRoom 之后通过 room 读取战斗
    /// </summary>
    public abstract class AbstractRoomMonoBehaviour : MonoBehaviour
    {
        public WarRoom room
        {
            get;
            private set;
        }

        public WarTime LTime
        {
            get { return room.LTime; }
        }

        public WarSceneData sceneData
        {
            get { return room.sceneData; }
        }

        public ClientRes clientRes
        {
            get { return room.clientRes; }
        }

        public ClientSceneView clientSceneView
        {
            get { return room.clientSceneView; }
        }

        public ClientViewAgent clientViewAgent
        {
            get { return room.clientViewAgent; }
        }

        public virtual void SetRoom(WarRoom room)
        {
            this.room = room;
        }
    }
}
