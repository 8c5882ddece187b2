/*
 * Instance wrapper that forwards each property to UnityEngine.Time. Only timeScale can be written,
 * and it changes the engine-wide value, so it affects every scaled timer in the game and not just
 * this object.
 */
using UnityEngine;
using com.daldaro;

namespace Games.Wars {
    public class WarTime {
        #region 封装
        /// <summary>
        /// At 0, deltaTime drops to 0 and scaled time stops, while realtimeSinceStartup and the
        /// unscaled values keep advancing.
        /// </summary>
        public float timeScale {
            get { return UnityEngine.Time.timeScale; }
            set { UnityEngine.Time.timeScale = value; }
        }
        public float deltaTime {
            get { return UnityEngine.Time.deltaTime; }
        }
        public int frameCount {
            get { return UnityEngine.Time.frameCount; }
        }
        public float time {
            get { return UnityEngine.Time.time; }
        }
        public float fixedDeltaTime {
            get { return UnityEngine.Time.fixedDeltaTime; }
        }
        public float fixedTime {
            get { return UnityEngine.Time.fixedTime; }
        }
        public float realtimeSinceStartup {
            get { return UnityEngine.Time.realtimeSinceStartup; }
        }
        public float smoothDeltaTime {
            get { return UnityEngine.Time.smoothDeltaTime; }
        }
        /// <summary>
        /// Ignores timeScale, so it keeps counting while the game is slowed or stopped by
        /// timeScale.
        /// </summary>
        public float unscaledDeltaTime {
            get { return UnityEngine.Time.unscaledDeltaTime; }
        }
        public float unscaledTime {
            get { return UnityEngine.Time.unscaledTime; }
        }
        #endregion
    }
}
