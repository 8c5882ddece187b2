/*
 * Plain data holder for a knockback move: an active flag, two distances, a speed and two length
 * flags.
 */
using UnityEngine;

namespace Games.Wars
{
    public class HitRepel
    {
        public bool isActive = false;
        public float selfMoveDis = 0;
        public float refErenceMoveDis = 0;
        public bool shortenDis = false;
        public bool fixedLength = false;
        public float selfMoveSpeed = 1;
    }
}
