/*
 * Draws a unit's health bar from its hp, shield and energy values. ChangeVal finds its child
 * widgets by name on first use and rescales both sliders whenever hp max plus shield changes. It
 * then sets the hp and shield fill. BloodImage crops its texture horizontally to its parent
 * Slider's value whenever its rect resizes.
 */
using UnityEngine;
using UnityEngine.UI;
using Games;

public class BloodImage:RawImage
{
	private Slider bloodSlider;
	protected override void OnRectTransformDimensionsChange ()
	{
		base.OnRectTransformDimensionsChange ();
		if (bloodSlider == null) {
			bloodSlider = transform.parent.GetComponent<Slider> ();
		}
		if (bloodSlider != null) {
			float width = bloodSlider.value;
			// The UV width follows the slider value, so a value of 0.5 shows the left half of the
			// texture.
			uvRect = new Rect (0, 0, width, 1);
		}
	}
}
public class UIBloodSlider : MonoBehaviour
{
	public BloodImage imagePlayFriend;
	private BloodImage splitFill;

	private Slider shieldSlider;
	private Slider hpSlider;
	private Text NameText;
	private Image EngeryImage;
	private GameObject NameObject;
	private int preMax = 0;
	private float maxVal = 0;
	private float oneHp = 700f;

	public void ChangeVal (PropUnit propUnit, string name, int lv)
	{
		if (splitFill == null) {
			splitFill = transform.Find ("SplitFill").GetComponent<BloodImage> ();
		}
		if (shieldSlider == null) {
			shieldSlider = transform.Find ("ShieldSlider").GetComponent<Slider> ();
		}
		if (hpSlider == null) {
			hpSlider = transform.Find ("WarHpPlay").GetComponent<Slider> ();
		}
		if (EngeryImage == null) {
			EngeryImage = transform.Find ("Energy").GetComponent<Image> ();
		}
		if (NameText == null) {
			NameText = transform.Find ("Name").GetComponent<Text> ();
		}
		if (NameObject == null) {
			NameObject = NameText.gameObject;
		}
		// Ranges are rebuilt only when the combined max changes, with every 700 points of hp max
		// plus shield counting as one unit of slider range. For example, a max of 2100 gives
		// maxVal 3.
		if (preMax != (int)(propUnit.HpMax + propUnit.Shield)) {
			if (!NameObject.activeSelf)
				NameObject.SetActive (true);
			NameText.text = name;
			preMax = (int)(propUnit.HpMax + propUnit.Shield);
			maxVal = (1f * preMax) / oneHp;
			hpSlider.maxValue = maxVal;
			shieldSlider.maxValue = maxVal;
			splitFill.uvRect = new Rect (0, 0, maxVal, 1);
		}
		// With preMax 2100 and maxVal 3, an Hp of 1050 gives 1.5. The shield slider shows hp plus
		// shield on the same scale.
		hpSlider.value = 1f * propUnit.Hp / preMax * maxVal;
		shieldSlider.value = 1f * (propUnit.Hp + propUnit.Shield) / preMax * maxVal;

		// Energy is taken from the room's client-operated unit rather than from propUnit.
		EngeryImage.fillAmount = WarUI.Instance.room.clientOperationUnit.Energy / WarUI.Instance.room.clientOperationUnit.EnergyMax;
	}
}
