// Stand-in for the FMOD audio engine: event instances keep what was asked of them; no sound is made.
using UnityEngine;

namespace FMOD
{
    public struct ATTRIBUTES_3D
    {
        public Vector3 position;
    }
}

namespace FMOD.Studio
{
    public enum STOP_MODE
    {
        ALLOWFADEOUT,
    }

    public enum PLAYBACK_STATE
    {
        PLAYING,
        STOPPED,
    }

    public struct EventDescription
    {
        internal string path;

        public void getPath(out string path)
        {
            path = this.path;
        }
    }

    public struct EventInstance
    {
        internal class Sound
        {
            public string path;
            public bool playing;
            public bool released;
            public float volume = 1;
            public ATTRIBUTES_3D attributes;
        }

        internal Sound sound;

        public bool isValid()
        {
            return sound != null && !sound.released;
        }

        /// <summary>
        /// Returns nothing, unlike FMOD's RESULT. A default instance has a null sound, so this
        /// throws NullReferenceException here instead of reporting an invalid handle.
        /// </summary>
        public void start()
        {
            sound.playing = true;
        }

        public void stop(STOP_MODE mode)
        {
            // The mode is ignored and playback stops at once, unlike ALLOWFADEOUT in FMOD.
            sound.playing = false;
        }

        public void release()
        {
            sound.released = true;
        }

        public void setVolume(float volume)
        {
            sound.volume = volume;
        }

        public void getVolume(out float volume)
        {
            volume = sound.volume;
        }

        public void set3DAttributes(ATTRIBUTES_3D attributes)
        {
            sound.attributes = attributes;
        }

        public void getPlaybackState(out PLAYBACK_STATE state)
        {
            state = sound.playing ? PLAYBACK_STATE.PLAYING : PLAYBACK_STATE.STOPPED;
        }

        public void getDescription(out EventDescription description)
        {
            description = new EventDescription { path = sound.path };
        }
    }
}

namespace FMODUnity
{
    public static class RuntimeManager
    {
        public static FMOD.Studio.EventInstance CreateInstance(string path)
        {
            return new FMOD.Studio.EventInstance { sound = new FMOD.Studio.EventInstance.Sound { path = path } };
        }
    }

    public static class RuntimeUtils
    {
        public static FMOD.ATTRIBUTES_3D To3DAttributes(Vector3 position)
        {
            return new FMOD.ATTRIBUTES_3D { position = position };
        }
    }
}
