using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using Utils;
using System;

/*
移动通讯类
*/
public class ChatManager
{
	/// <summary>
	/// Created in Install; stays null until then, which is why CloseChat checks it.
	/// </summary>
	private MumbleClient mumbleClient;
	public event Action<ulong, bool> playerSpeekerEvent;
	public event Action<ulong, bool> playerRadioEvent;
	public MumbleMicrophone.MicType MicType {
		get { 
			return MumbleMicrophone.Instance.VoiceSendingType; 
		}
		set {
			MumbleMicrophone.Instance.VoiceSendingType = value;
		}
	}
	//====================================================

	public Dictionary<ulong, bool> playerSpeekerDict = new Dictionary<ulong, bool> ();
	public Dictionary<ulong, bool> playerRadioDict = new Dictionary<ulong, bool> ();
	/// <summary>
	/// 设置开启关闭声音
	/// </summary>
	/// <param name="roleId">Role identifier.</param>
	/// <param name="state">If set to <c>true</c> state.</param>
	public void SetPlayerSpeeker (ulong roleId, bool state)
	{
		// The entry is written for every id, so later Get calls return this value rather than the
		// false default.
		playerSpeekerDict [roleId] = state;
		// Only the local player's change is mirrored into enableSpeeker; the event below still
		// fires for every id.
		if (roleId == Game.user.uid) {
			enableSpeeker = state;
		}
		if (playerSpeekerEvent != null) {
			playerSpeekerEvent (roleId, state);
		}
	}

	/// <summary>
	/// 设置开启关闭对讲机
	/// </summary>
	/// <param name="roleId">Role identifier.</param>
	/// <param name="state">If set to <c>true</c> state.</param>
	public void SetPlayerRadio (ulong roleId, bool state)
	{

		playerRadioDict [roleId] = state;
		if (roleId == Game.user.uid) {
			enableRadio = state;
		}
		if (playerRadioEvent != null) {
			playerRadioEvent (roleId , state);
		}
	}

	/// <summary>
	/// 获取当前开启关闭声音
	/// </summary>
	/// <param name="roleId">Role identifier.</param>
	public bool GetPlayerSpeeker (ulong roleId)
	{
		if (!playerSpeekerDict.ContainsKey (roleId)) {
			return false;
		}
		return playerSpeekerDict [roleId];
	}
	/// <summary>
	/// 获取当前开启关闭对讲机
	/// </summary>
	/// <param name="roleId">Role identifier.</param>
	public bool GetPlayerRadio (ulong roleId)
	{
		if (!playerRadioDict.ContainsKey (roleId)) {
			return false;
		}
		return playerRadioDict [roleId];
	}

	public bool enableSpeeker;//当前玩家语音开关是否开启
	public bool enableRadio;//当前玩家对讲机开关是否开启

	public ulong my_uid;
	/// <summary>
	/// 初始化链接服务器
	/// Install this instance.
	/// </summary>
	public void Install ()
	{
		// Each user gets its own audio player through these callbacks. Players are marked
		// DontDestroyOnLoad, so they survive scene loads until the destroy callback runs.
		mumbleClient = new MumbleClient (CreateMumbleAudioPlayerFromPrefab, DestroyMumbleAudioPlayer);
		mumbleClient.AddMumbleMic (MumbleMicrophone.Instance);
		//添加一个声音包广播的赝品。声音包广播通过这个进行
		UserState us = new UserState ();
		// The session is taken from broadcast when Install runs, so changing broadcast afterwards
		// does not move this user.
		us.session = broadcast;
		us.name = "broadcast";
		mumbleClient.AddUser (us);
		Game.proto.AddCallback<Games.PB.S_TeamPrepareEnterRoom_16007> (S_TeamPrepareEnterRoom_16007);
		Game.proto.AddCallback<Games.PB.S_BattleChat_16045> (S_BattleChat_16045);

		Game.proto.AddCallback<Games.PB.S_SetSpeaker_16038> (S_SetSpeaker_16038);
		Game.proto.AddCallback<Games.PB.S_SetSpeaker_16039> (S_SetSpeaker_16039);

		Game.proto.AddCallback<Games.PB.S_SetRadio_16041> (S_SetRadio_16041);
		Game.proto.AddCallback<Games.PB.S_SetRadio_16042> (S_SetRadio_16042);
	}

	///	<summary>
	///	再进入业务逻辑
	///	</summary>
	///	<param name="msg">ProtoBuf.IExtensible</param>
	public void S_TeamPrepareEnterRoom_16007 (Games.PB.S_TeamPrepareEnterRoom_16007 msg)
	{
		// my_uid is only set here. Speaker and radio replies for the local player that arrive
		// before this message are stored under 0.
		my_uid = Game.user.uid;
		//玩家信息列表 
		foreach (Games.PB.TeamPlayerInfo info in msg.player_list) {
			UserState us = new UserState ();
			us.session = (uint)info.char_id;
			us.name = info.name;
			mumbleClient.AddUser (us);

			//设置玩家聊天信息
			SetPlayerSpeeker (info.char_id, info.speeker);
			SetPlayerRadio (info.char_id, info.radio);
			// UI listeners are told the initial state here because SetPlayerSpeeker and
			// SetPlayerRadio raise only the C# events, not these EventTools ids.
			EventTools.SendEvent ("MicrophoneState", info.char_id, info.speeker);
			EventTools.SendEvent ("AudioState", info.char_id, info.radio);
		}
		// Room entry is signalled only after every listed player has been added and their states
		// set.
		Enter ();
	}

	/// <summary>
	/// 处理接收到的语音
	/// </summary>
	/// <param name="msg">ProtoBuf.IExtensible.</param>
	public void S_BattleChat_16045 (Games.PB.S_BattleChat_16045 msg)
	{
		OnChatData ((ChatDataType)msg.type, msg.data);//用户进程中speak
	}

	public byte[] lua = new byte[1];//静音的chunk,为了保证电话的通畅，进行传送。
	public ulong broadcast = 100000000;

	uint type = 2;
	///	<summary>
	///	收到聊天数据
	///	Raises the chat data event.
	///	</summary>
	///	<param name="type">Type.</param>
	///	<param name="data">Data.</param>
	public void OnChatData (ChatDataType type, byte[] data)
	{
		switch (type) {
			case ChatDataType.Text:
				break;
			case ChatDataType.Audio:
				// The decoded queue replaces the current package; it is not appended.
				MumbleMicrophone.Instance.package = (Queue<byte[]>)MumbleMicrophone.Bytes2Object (data); //用于静音判断
				break;
			case ChatDataType.Audioline:
				//解码并添加语音队列
				MumbleMicrophone.Instance.UnpackOpusVoicePacket (data);

				break;
		}
	}

	///	<summary>
	///	发送聊天指令到服务器
	///	Tos the chat data.
	///	</summary>
	///	<param name="type">Type.</param>
	///	<param name="bytes">Bytes.</param>
	public void C_ChatData_16040 (ChatDataType type, byte[] data)
	{
		Games.PB.C_BattleChat_16043 msg = new Games.PB.C_BattleChat_16043 ();
		msg.type = (uint)type;
		msg.data = data;
		Game.proto.SendProtoMsg (msg);
	}

	///	<summary>
	///	发送是否打开语音传入服务器
	///	</summary>
	///	<param name="enable">bool</param>
	public void C_SetSpeaker_16037 (bool enable)
	{
		Games.PB.C_SetSpeaker_16037 msg = new Games.PB.C_SetSpeaker_16037 ();
		msg.opt = (uint)(enable ? 1 : 0);
		Game.proto.SendProtoMsg (msg);
	}

	///	<summary>
	///	处理服务器返回是否打开语音
	///	</summary>
	///	<param name="msg">ProtoBuf.IExtensible</param>
	public void S_SetSpeaker_16038 (Games.PB.S_SetSpeaker_16038 msg)
	{
		// Any opt other than 1 counts as off.
		SetPlayerSpeeker (my_uid, msg.opt == 1);

		if (msg.opt == 1) {
			OpenLineMicrophone ();
		} else {
			StopMicrophone ();
		}
	}

	///	<summary>
	///	设置其他玩家语音
	///	</summary>
	///	<param name="msg">Message.</param>
	public void S_SetSpeaker_16039 (Games.PB.S_SetSpeaker_16039 msg)
	{
		SetPlayerSpeeker (msg.char_id, msg.opt == 1);
		EventTools.SendEvent ("MicrophoneState", msg.char_id, msg.opt == 1);
	}

	///	<summary>
	///	发送是否打开对讲机传入服务器
	///	</summary>
	///	<param name="enable">bool</param>
	public void C_SetRadio_16040 (bool enable)
	{
		Games.PB.C_SetRadio_16040 msg = new Games.PB.C_SetRadio_16040 ();
		msg.opt = (uint)(enable ? 1 : 0);
		Game.proto.SendProtoMsg (msg);
	}

	///	<summary>
	///	处理服务器返回是否对讲机
	///	</summary>
	///	<param name="msg">ProtoBuf.IExtensible</param>
	public void S_SetRadio_16041 (Games.PB.S_SetRadio_16041 msg)
	{
		SetPlayerRadio (my_uid, msg.opt == 1);
		if (msg.opt == 1) {
			OpenVoice ();
		} else {
			CloseVoice ();
		}
	}

	///	<summary>
	///	设置其他玩家对讲机
	///	</summary>
	///	<param name="msg">Message.</param>
	public void S_SetRadio_16042 (Games.PB.S_SetRadio_16042 msg)
	{
		SetPlayerRadio (msg.char_id, msg.opt == 1);
		EventTools.SendEvent ("AudioState", msg.char_id, msg.opt == 1);
	}

	///	<summary>
	///	通知场景管理器可以进入战场
	///	</summary>
	public void Enter ()
	{
		EventTools.SendEvent ("GoToRoom");//进入战场
	}
	///	<summary>
	///	发送指令开启语音传输功能
	///	Opens the microphone.
	///	</summary>
	public void OpenMicrophone ()
	{
		// This is a shared static that StartSendingAudio runs with, so whichever open call ran
		// last decides the frames per packet: 2 here and 4 in OpenLineMicrophone.
		MumbleConstants.NUM_FRAMES_PER_OUTGOING_PACKET = 2;

		MicType = MumbleMicrophone.MicType.PushToTalk;
		MumbleMicrophone.Instance.StartSendingAudio (8000);
	}

	///	<summary>
	///	发送指令开启语音传输功能连续不停
	///	Opens the microphone.
	///	</summary>
	public void OpenLineMicrophone ()
	{
		MumbleConstants.NUM_FRAMES_PER_OUTGOING_PACKET = 4;

		MicType = MumbleMicrophone.MicType.AlwaysSend;
		MumbleMicrophone.Instance.StartSendingAudio (8000);
	}


	///	<summary>
	///	发送指令关闭语音传输功能
	///	Stops the microphone.
	///	</summary>
	public void StopMicrophone ()
	{
		MumbleMicrophone.Instance.StopSendingAudio (0.0f);
	}

	///	<summary>
	///	发送指令关闭语音传输功能
	///	Stops the microphone.
	///	</summary>
	public void StopMicrophone (float time)
	{
		MumbleMicrophone.Instance.StopSendingAudio (time);
	}

	///	<summary>
	///	发送指令开启语音播放功能
	///	Opens the voice.
	///	</summary>
	public void OpenVoice ()
	{
		MumbleMicrophone.Instance.PlayVoice = true;
	}

	///	<summary>
	///	发送指令关闭语音播放功能
	///	Closes the voice.
	///	</summary>
	public void CloseVoice ()
	{
		MumbleMicrophone.Instance.PlayVoice = false;
	}


	private void DestroyMumbleAudioPlayer (MumbleAudioPlayer playerToDestroy)
	{
		UnityEngine.Object.Destroy (playerToDestroy.gameObject);
	}

	private MumbleAudioPlayer CreateMumbleAudioPlayerFromPrefab (string username)
	{
		//c# lua原则上无法动态生成gameobject 挂载函数不能用 特意为此创建
		GameObject playerObject = new GameObject ();
		UnityEngine.Object.DontDestroyOnLoad (playerObject);
		// The AudioSource is added first so it already exists when MumbleAudioPlayer is attached.
		playerObject.AddComponent<AudioSource> ();
		//给每一个角色一个音频播放器
		playerObject.name = username + "_MumbleAudioPlayer";
		return playerObject.AddComponent<MumbleAudioPlayer> ();
	}

	/// <summary>
	/// 指令NPC发语音
	/// </summary>
	/// <param name="data"></param>
	public void PlayerPublicVoice (byte[] data)
	{
		MumbleMicrophone.Instance.package = (Queue<byte[]>)MumbleMicrophone.Bytes2Object (data); //用于静音判断
	}

	///	<summary>
	///	发送文字
	///	Sends the text.
	///	</summary>
	///	<param name="str">String.</param>
	public void SendText (string str)
	{

		Games.PB.C_SendChatInfo_12128 msg = new Games.PB.C_SendChatInfo_12128 ();
		msg.channel_type = 1;
		msg.chat_type = 1;
		msg.chat_content = str;
		msg.chat_content_data = new byte[0];
		Game.proto.SendProtoMsg (msg);
	}

	///	<summary>
	///	发送声音
	///	Sends the byte.
	///	</summary>
	///	<param name="data">Data.</param>
	///	<param name="isLastPacket">If set to <c>true</c> is last packet.</param>
	public void Send (byte[] data, bool isLastPacket, float time = 0f)
	{
		// Type runs through 2, 3, 4 per stream. The first packet goes out as 2, middle packets as
		// 3, and the last as 4, after which it resets to 2. For A, B, C with C last, the types are
		// 2, 3, 4. A single packet marked last goes out as 4.
		if (isLastPacket) {
			type = 4;
		}
		Games.PB.C_SendChatInfo_12128 msg = new Games.PB.C_SendChatInfo_12128 ();
		msg.channel_type = 1;
		msg.chat_type = type;
		msg.chat_content = time.ToString ();
		msg.chat_content_data = data;
		Game.proto.SendProtoMsg (msg);
		// Set after sending so only the first packet of a stream carries 2.
		type = 3;
		if (isLastPacket) {
			type = 2;
		}
	}

	///	<summary>
	///	发送语音流
	///	Sends the line.
	///	</summary>
	///	<param name="data">Data.</param>
	public void SendLine (byte[] data)
	{
		C_ChatData_16040 (ChatDataType.Audioline, data);
	}
		
	///	<summary>
	///	发送开启麦克风指令
	///	</summary>
	///	<param name="bo">bool</param>
	public void SendMicrophoneState (bool bo)
	{
		C_SetSpeaker_16037 (bo);
	}

	///	<summary>
	///	发送开启对讲机指令
	///	</summary>
	///	<param name="bo">bool</param>
	public void SendAudioState (bool bo)
	{
		C_SetRadio_16040 (bo);
	}

	///	<summary>
	///	清除ChatManger数据
	///	Stops the microphone.
	///	</summary>
	public void CloseChat ()
	{
		StopMicrophone ();
		CloseVoice ();
		if (mumbleClient != null) {
			mumbleClient.ClearAllUser ();
		}
	}

	///	<summary>
	///	拼接小于帧的数据
	///	Adds the temporary data.
	///	</summary>
	///	<param name="data">Data.</param>
	///	<param name="id">Identifier.</param>
	///	<param name="islast">If set to <c>true</c> islast.</param>
	public Dictionary<ulong, Queue<byte[]>> tempData = new Dictionary<ulong, Queue<byte[]>> ();

	public byte[] AddTempData (byte[] data, ulong id, bool islast)
	{
		// Chunks are kept per id in arrival order until the last one arrives.
		if (tempData.ContainsKey (id)) {
			tempData [id].Enqueue (data);
		} else {
			Queue<byte[]> templist = new Queue<byte[]> ();
			templist.Enqueue (data);
			tempData.Add (id, templist);
		}
		// Returns null for every chunk before the last. The last call serializes the whole queue,
		// including this chunk, and drops the entry so the next stream for this id starts empty.
		if (islast) {
			byte[] bts = MumbleMicrophone.Object2Bytes (tempData [id]);
			tempData.Remove (id);
			return bts;
		} else {
			return null;
		}
	}
}
