/*
 * A button press loads the fixed "War-Debug" scene asynchronously, holding activation until
 * loading reaches 0.9 and a counter has stepped up to 100.
 */
using UnityEngine;
using System.Collections;
using Games;
using System.Collections.Generic;

public class TestMainToFight : MonoBehaviour {
	void Start () {
	
	}
    public void OnButton()
    {
        StartCoroutine(LoadScene("War-Debug"));
    }

    IEnumerator LoadScene(string sceneName)
	{
		int progress = 0;
		yield return new WaitForEndOfFrame ();
		/* 异步 */
		AsyncOperation op = Application.LoadLevelAsync (sceneName);
		op.allowSceneActivation = false;
		//同步进度要与异步进度匹配，所以要加判断压缩时间
		while (op.progress < 0.9f) //异步最大到0.9，剩下的用SLIDE匹配
		{
			progress = Mathf.FloorToInt(op.progress * 100);
			yield return null;
		}

		// Counts up one per frame from the last sampled value, e.g. from 85 this takes 15 more
		// frames before activation.
		while(progress < 100)
		{
			progress ++;
			yield return null;
		}
		

		
		op.allowSceneActivation = true;
	}
}
