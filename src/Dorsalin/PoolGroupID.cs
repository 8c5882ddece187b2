/*
 * Integer IDs naming groups; Common, at zero, is what default(PoolGroupID) yields.
 */
namespace Dorsalin
{
    public enum PoolGroupID
    {
        Common = 0,
        AssetManager = 1,
        WarDontDestory = 2,
        WarDynamic = 3,


    }

}
