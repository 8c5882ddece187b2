namespace Games.Wars
{
    /// <summary>投射物</summary>
    public class Projectile
    {
    }
}
