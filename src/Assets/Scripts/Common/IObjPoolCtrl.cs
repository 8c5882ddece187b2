/*
 * Defines the one call a pool controller exposes: taking a pooled object back.
 */
using IhaiuLog;



namespace Assets.Scripts.Common
{
    public interface IObjPoolCtrl
    {
        void Release(PooledClassObject obj);
    }
}
