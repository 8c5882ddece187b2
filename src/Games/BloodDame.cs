/*
 * Shows and hides a number built from one sprite image per decimal digit. Show picks a sprite
 * prefix from the crit, prop and sign inputs, then writes the absolute value's digits left to
 * right into the BloodNum slots and turns off the unused ones. It also resets _Action, _MovePos
 * and randomPos before activating _Go. Hide deactivates _Go and clears _Action.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Games
{
    public class BloodDame
    {
        public GameObject _Go;

        public int _btid;
        public Transform _Target;
        public Vector3 _TargetPos;
        public Transform _BloodDame;

        public bool _Action;
        public float _MovePos;
        public float randomPos;
        public BloodNum bloodNum;
        public void Hide()
        {
            _Go.SetActive(false);
            _Action = false;
        }
        public void Show(int DamVal, bool bCrit,int propId)
        {
            string spriteImage = "A-";
            if(bCrit)
            {
                spriteImage = "B-";
            }
            // The Hp prop takes precedence over crit and heal; a negative value without it uses the
            // H- set and is shown positive.
            if(propId == (int)PropEnum.Hp)
            {
                spriteImage = "E-";
            }
            else if(DamVal < 0)
            {
                spriteImage = "H-";
            }
            if (DamVal < 0) DamVal *= -1;
            _Action = true;
            _MovePos = 0;
            // Random.Range with int bounds excludes the maximum, so the result is -1, 0 or 1 times
            // 20, giving -20, 0 or 20.
            randomPos = Random.Range(-1, 2) * 20;

            // Splits the value into digits through its decimal text, e.g. 305 becomes "305" and
            // then [3, 0, 5].
            string valueText = DamVal.ToString();
            int[] digits = new int[valueText.Length];
            for (int i = 0; i < valueText.Length; i++)
            {
                digits[i] = int.Parse(valueText.Substring(i, 1));
            }
            // Slots past the digit count are hidden. Digits past the slot count are dropped, e.g.
            // 305 in four slots fills slots 0 to 2 and hides slot 3.
            for (int i = 0; i < bloodNum.ListImage.Length; i++)
            {
                if (i < digits.Length)
                {
                    // The path joins the prefix and the digit, e.g. a crit 3 loads
                    // "ImageSprites/Num/B-3". SetNativeSize then sizes each slot to its own
                    // sprite.
                    bloodNum.ListImage[i].sprite = Game.asset.GetSprire("ImageSprites/Num/" + spriteImage + digits[i]);
                    bloodNum.ListImage[i].color = new Color(1, 1, 1, 1);
                    bloodNum.ListImage[i].SetNativeSize();
                    bloodNum.ListObject[i].gameObject.SetActive(true);
                }
                else
                {
                    bloodNum.ListObject[i].gameObject.SetActive(false);
                }

            }
            _Go.SetActive(true);
        }
    }
    /// <summary>
    /// 血条
    /// </summary>
    public class BloodHpBar
    {
        public string path = string.Empty;
        public UIBloodSlider uIBloodSlider;
        public Transform tForm;
        public Transform hpTransform;
        public Image hpImage;
        public bool bAction;
        public System.Action<object[]> callback;
        public object[] callbackArg;
    }
}
