using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

/// <summary>
/// 事件 同共享一套id
/// </summary>
public class  EventTools {
	/// <summary>
	/// Ids are shared across the whole program, and each id holds one callback.
	/// </summary>
	public delegate void EventCall(params object[] param);
	private static Dictionary<string,EventCall> data = new Dictionary<string, EventCall>();
	/// <summary>
	/// 注册事件
	/// <param name="id">对应的key值</param>
	/// <param name="callBack">委托回调</param>
	/// /// </summary>
	public static void RegisterEvent(string id,EventCall callBack)
	{
		// Registering again replaces the earlier callback instead of adding to it.
		if(data.ContainsKey(id))
			data[id] = callBack;
		else
			data.Add(id,callBack);
	}

	/// <summary>
	/// 注销事件
	/// <param name="id">对应的key值</param>
	/// /// </summary>
	public static void UnRegisterEvent(string id)
	{
		if(data.ContainsKey(id))
			data.Remove(id);

	}
	/// <summary>
	/// 触发事件
	/// <param name="id">对应的key值</param>
	/// <param name="param">对应的参数</param>
	/// /// </summary>
	public static void SendEvent(string id, params object[] param)
	{
		// Sending an unregistered id does nothing.
		if(data.ContainsKey(id))
		{
			try
			{
				data[id](param);
			}  catch (Exception e)
			{
				// A throwing callback is logged and does not reach the sender.
				Debug.LogError(e.ToString());
			}
		}

	}
}
