/*
 * Tracks a UI InputField: go is shown once the text reaches 100 characters, gaining focus
 * broadcasts "InputFieldEventFocused" with true through EventTools, and clicking bg broadcasts
 * false and hides emoji.
 */
using UnityEngine;
using UnityEngine.UI;

public class InputFieldFocused : MonoBehaviour {
	private InputField input;
	public GameObject go;
	public Button bg;
	public GameObject emoji;
	void Start ()
	{
		input = this.gameObject.GetComponent<InputField> ();
		input.onValueChanged.AddListener (OnValueChanged);

		go.SetActive (false);
		bg.onClick.AddListener (OnClick_bg);
	}

	void OnValueChanged (string text)
	{
		if (text.Length >= 100) {
			go.SetActive (true);
		} else {
			go.SetActive (false);
		}
	}
	private bool isFocusedFirstInto = false;
	private bool isFocusedFirstExit = false;
	void Update ()
	{
		//进入
		if (input.isFocused == true) {
			// Sends true only on the first focused frame; losing focus resets isFocusedFirstInto
			// without sending anything, so the next focus sends true again.
			if (!isFocusedFirstInto) {
				isFocusedFirstExit = false;
				SendFocusedEvent (true);
			}
			isFocusedFirstInto = true;
		} 
		//退出
		else {
			if (isFocusedFirstInto) {
				if (!isFocusedFirstExit) {
					isFocusedFirstInto = false;
				}
				isFocusedFirstExit = true;
			}
		}

	}

	void SendUnfocusedEvent ()
	{
		SendFocusedEvent (false);
	}

	void OnClick_bg ()
	{
		SendUnfocusedEvent ();
		emoji.SetActive (false);
	}

	void SendFocusedEvent (bool focused)
	{
		EventTools.SendEvent ("InputFieldEventFocused", focused);
	}

}
