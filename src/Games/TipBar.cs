/*
 * Links a tip transform to a target; Show and Hide toggle the tip's active state and keep _Action
 * in step with it.
 */
using UnityEngine;

namespace Games
{
    public class TipBar
    {
        public int _btid;
        public Transform _Target;
        public Transform _Tip;
        public float _StartTime;
        public bool _Action;
        public void Hide()
        {
            _Action = false;
            _Tip.gameObject.SetActive(false);
        }
        public void Show()
        {
            _Action = true;
            _Tip.gameObject.SetActive(true);
        }
    }
}
