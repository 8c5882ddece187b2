/*
 * Serializable version settings: a center name with a flag for changing it on update, a language,
 * a version string and a run model.
 */
using System;

namespace Games
{
    [Serializable]
    public class VersionSettingConfig
    {
        public enum RunModel
        {
        }

        public bool updateEnableChangeCenterName;
        public string centerName;
        public string language;
        public string ver;
        public RunModel model;
    }
}
