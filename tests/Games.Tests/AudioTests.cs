/*
 * Checks that the audio manager obeys the music and sound-effect switches of the shared
 * AudioSetting singleton, using FMOD Studio event instances. Host.Start runs first so that
 * Game.audio exists. The test then flips the switches, plays music and sounds, and inspects the
 * returned instances, the manager's event list and the last sound played. The finally block
 * restores the switches and the volume because every other test shares the same setting.
 */
using com.daldaro;
using FMOD.Studio;
using Xunit;

namespace Games.Tests
{
    public class AudioTests
    {
        [Fact]
        public void MusicAndSoundsFollowTheAudioSwitches()
        {
            Host.Start();
            AudioSetting setting = AudioSetting.Instance;
            AudioManager audio = Game.audio;
            try
            {
                setting.enableMusic = false;
                Assert.False(audio.PlayMusic(AudioMusicType.Lobby).isValid());
                // The requested track is still recorded as current, even though no valid instance
                // comes back.
                Assert.Equal(AudioMusicType.Lobby, audio.currentMusic);

                setting.enableMusic = true;
                EventInstance music = audio.PlayMusic(AudioMusicType.Battle_PVP);
                PLAYBACK_STATE state;
                music.getPlaybackState(out state);
                Assert.Equal(PLAYBACK_STATE.PLAYING, state);
                EventDescription description;
                music.getDescription(out description);
                string path;
                description.getPath(out path);
                Assert.Equal("event:/Music/Music_Battle_PVP", path);
                audio.StopMusic();
                Assert.False(music.isValid());

                // The event list is counted before and after the calls, which shows that a muted
                // UI sound and a muted button click add no entry.
                int played = audio.eventList.Count;
                setting.enableSFX = false;
                Assert.False(audio.PlaySoundUISFX(SoundKeys.UI_ClickGet).isValid());
                audio.UIButtonClick(true);
                Assert.Equal(played, audio.eventList.Count);

                setting.enableSFX = true;
                setting.volumeSFX = 0.5f;
                float volume;
                // The returned instance takes its volume from volumeSFX, so 0.5 in the setting
                // reads back as 0.5 on the event.
                audio.PlaySoundWarSFX(SoundKeys.Builder_Repair, UnityEngine.Vector3.one).getVolume(out volume);
                Assert.Equal(0.5f, volume);
                Assert.Equal("event:/Builder/Builder_Repair", WindowTests.LastSound());
                audio.UIButtonClick(false);
                Assert.Equal("event:/UI/UI_Button_Disable", WindowTests.LastSound());
            }
            finally
            {
                setting.enableMusic = setting.enableSFX = true;
                setting.volumeSFX = 1;
            }
        }
    }
}
