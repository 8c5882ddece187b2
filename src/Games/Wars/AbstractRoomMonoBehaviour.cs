/*
 * Base MonoBehaviour for battle components that reach all room state through the room property.
 * Until SetRoom assigns a room, that property falls back to War.currentRoom. Every shortcut
 * property reads through it, so each one reflects whichever room applies at the moment of the
 * call.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 战斗场景里的界面组件: 通过 room 读取交给它的战斗; 交给它之前是正在进行的战斗
    /// </summary>
    public abstract class AbstractRoomMonoBehaviour : MonoBehaviour
    {
        private WarRoom _room;

        public WarRoom room
        {
            // Passing null to SetRoom makes the component follow War.currentRoom again.
            get { return _room ?? War.currentRoom; }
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
            _room = room;
        }
    }
}
