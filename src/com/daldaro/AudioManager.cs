/*
 * Plays FMOD Studio events for background music and sound effects, turning a sound key into an
 * event path by using the text before its first underscore as the folder. Music is kept as one
 * instance in currentMusicEventInstance, and PlayMusic stops and releases the old one through
 * StopMusic before it starts another. Effects go through PlayUISFX, which checks the effect
 * switch, applies the effect volume and records the instance; PlayWarSFX builds on it to place the
 * sound in 3D. Switches and volumes are read from the shared AudioSetting each time a sound
 * starts.
 */
using System.Collections.Generic;
using FMOD.Studio;
using FMODUnity;
using UnityEngine;

namespace com.daldaro
{
    /// <summary>
    /// 音乐和音效; 音效名是 SoundKeys 里的 key, 按前缀分组成事件路径
    /// </summary>
    public class AudioManager
    {
        public AudioMusicType currentMusic;
        /// <summary>
        /// A default EventInstance is invalid, and StopMusic resets this field to one, so isValid
        /// tells whether a music instance is held.
        /// </summary>
        public EventInstance currentMusicEventInstance;
        /// <summary>播放过的音效</summary>
        public List<EventInstance> eventList = new List<EventInstance>();

        public AudioSetting setting
        {
            // Read on each call, so a change to a switch or volume applies to the next sound
            // started; instances already running keep the volume they started with.
            get { return AudioSetting.Instance; }
        }

        /// <summary>UI_Button_Click 为 event:/UI/UI_Button_Click</summary>
        public string SoundKey2EventPath(string soundKey)
        {
            // For example, UI_Button_Click splits to UI and gives event:/UI/UI_Button_Click, and
            // Music_Battle_01 keeps only Music as the folder, giving event:/Music/Music_Battle_01.
            // A key without an underscore uses itself as the folder, and a null key throws.
            return "event:/" + soundKey.Split('_')[0] + "/" + soundKey;
        }

        public EventInstance CreateSoundInstance(string soundKey)
        {
            return RuntimeManager.CreateInstance(SoundKey2EventPath(soundKey));
        }

        /// <summary>音乐关闭时只记下当前音乐, 不播放</summary>
        public EventInstance PlayMusic(AudioMusicType music)
        {
            // Stopping first means the old track ends even when the new one is disabled or None;
            // in that case the method returns the invalid default that StopMusic left behind.
            StopMusic();
            // Recorded before the switch check, so it names the requested track even when nothing
            // is playing.
            currentMusic = music;
            if (setting.enableMusic && music != AudioMusicType.None)
            {
                // The enum name forms the key, so Lobby gives Music_Lobby.
                currentMusicEventInstance = CreateSoundInstance("Music_" + music);
                currentMusicEventInstance.setVolume(setting.volumeMusic);
                currentMusicEventInstance.start();
            }
            return currentMusicEventInstance;
        }

        public void StopMusic()
        {
            if (currentMusicEventInstance.isValid())
            {
                // ALLOWFADEOUT lets the event fade out, and release lets FMOD free the instance
                // once it has stopped, so the old handle must not be used again; the reset below
                // replaces it.
                currentMusicEventInstance.stop(STOP_MODE.ALLOWFADEOUT);
                currentMusicEventInstance.release();
            }
            currentMusicEventInstance = new EventInstance();
        }

        public EventInstance PlaySoundWarSFX(string soundKey, Vector3 position)
        {
            return PlayWarSFX(SoundKey2EventPath(soundKey), position);
        }

        /// <summary>在战场的 position 处播放音效; 音效关闭时返回无效的实例</summary>
        public EventInstance PlayWarSFX(string eventPath, Vector3 position)
        {
            // Reusing PlayUISFX keeps the enable check, the effect volume and the eventList entry
            // in one place; the 3D position is set right after the sound starts.
            EventInstance instance = PlayUISFX(eventPath);
            if (instance.isValid())
                instance.set3DAttributes(RuntimeUtils.To3DAttributes(position));
            return instance;
        }

        public EventInstance PlaySoundUISFX(string soundKey)
        {
            return PlayUISFX(SoundKey2EventPath(soundKey));
        }

        /// <summary>音效关闭时返回无效的实例</summary>
        public EventInstance PlayUISFX(string eventPath)
        {
            // When effects are off, a default invalid instance is returned and nothing is added to
            // eventList, so callers must check isValid before they use it.
            if (!setting.enableSFX)
                return new EventInstance();
            EventInstance instance = RuntimeManager.CreateInstance(eventPath);
            instance.setVolume(setting.volumeSFX);
            instance.start();
            eventList.Add(instance);
            return instance;
        }

        public void UIButtonClick(bool enable)
        {
            // true picks the click key; false picks the disabled-button key.
            PlaySoundUISFX(enable ? SoundKeys.UI_Button_Click : SoundKeys.UI_Button_Disable);
        }

        public void UIWindowOpen(AudioWindowype type)
        {
            // Horizontal gives UI_WindowHorizontalOpen, which maps to
            // event:/UI/UI_WindowHorizontalOpen; None plays nothing.
            if (type != AudioWindowype.None)
                PlaySoundUISFX("UI_Window" + type + "Open");
        }

        public void UIWindowClose(AudioWindowype type)
        {
            if (type != AudioWindowype.None)
                PlaySoundUISFX("UI_Window" + type + "Close");
        }
    }
}
