namespace com.daldaro
{
    /// <summary>
    /// 背景音乐, 对应 SoundKeys 的 Music_{类型}
    /// </summary>
    public enum AudioMusicType
    {
        None,
        Lobby,
        Battle_01,
        Battle_03,
        Battle_Exp,
        Battle_Gold,
        Battle_Lost,
        Battle_PVP,
        Battle_Street,
        Battle_Victory,
    }
}
