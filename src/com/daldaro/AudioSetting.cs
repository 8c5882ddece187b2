/*
 * Holds the music and effect switches and volumes in one shared instance, which is created on the
 * first read of Instance; both switches start on and both volumes start at 1.
 */
namespace com.daldaro
{
    /// <summary>
    /// 音乐和音效的开关与音量
    /// </summary>
    public class AudioSetting
    {
        private static AudioSetting instance;

        public static AudioSetting Instance
        {
            get
            {
                if (instance == null)
                    instance = new AudioSetting();
                return instance;
            }
        }

        public bool enableMusic = true;
        public bool enableSFX = true;
        public float volumeMusic = 1;
        public float volumeSFX = 1;
    }
}
