// Replacement for the Mumble voice client: users and their audio players, the voice packet queue and routing are real; the microphone and speakers are silent.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class MumbleConstants
{
    public static int NUM_FRAMES_PER_OUTGOING_PACKET = 2;
}

public class UserState
{
    public string name;
    public ulong session;
}

/// <summary>Plays the voice of one user; no speaker is attached, so it keeps the packets it was given.</summary>
public class MumbleAudioPlayer : MonoBehaviour
{
    public readonly List<byte[]> receivedPackets = new List<byte[]>();

    public void ReceiveEncodedVoice(byte[] packet)
    {
        receivedPackets.Add(packet);
    }
}

/// <summary>The local microphone: no device is attached, so it captures silence and sends nothing by itself.</summary>
public class MumbleMicrophone
{
    public enum MicType
    {
        AlwaysSend,
        PushToTalk,
    }

    public static readonly MumbleMicrophone Instance = new MumbleMicrophone();

    internal MumbleClient client;

    public MicType VoiceSendingType { get; set; }
    /// <summary>Incoming voice is played only while this is on.</summary>
    public bool PlayVoice { get; set; }
    public bool IsSending { get; private set; }
    /// <summary>Voice frames waiting to be sent.</summary>
    public Queue<byte[]> package = new Queue<byte[]>();

    public void StartSendingAudio(int sampleRate)
    {
        IsSending = true;
    }

    public void StopSendingAudio(float delay)
    {
        IsSending = false;
    }

    /// <summary>A voice packet is the sender's session (8 bytes, little-endian) and its encoded frames.</summary>
    public void UnpackOpusVoicePacket(byte[] packet)
    {
        if (!PlayVoice || client == null)
            return;
        byte[] voice = new byte[packet.Length - 8];
        Array.Copy(packet, 8, voice, 0, voice.Length);
        client.ReceiveVoice(BitConverter.ToUInt64(packet, 0), voice);
    }

    /// <summary>Writes a queue of frames as [count][length, bytes]...</summary>
    public static byte[] Object2Bytes(object obj)
    {
        var frames = (Queue<byte[]>)obj;
        var stream = new MemoryStream();
        var writer = new BinaryWriter(stream);
        writer.Write(frames.Count);
        foreach (byte[] frame in frames)
        {
            writer.Write(frame.Length);
            writer.Write(frame);
        }
        return stream.ToArray();
    }

    public static object Bytes2Object(byte[] bytes)
    {
        var reader = new BinaryReader(new MemoryStream(bytes));
        var frames = new Queue<byte[]>();
        for (int count = reader.ReadInt32(); count > 0; count--)
            frames.Enqueue(reader.ReadBytes(reader.ReadInt32()));
        return frames;
    }
}

/// <summary>The users of the voice channel, each with an audio player made and released through the caller's callbacks.</summary>
public class MumbleClient
{
    readonly Func<string, MumbleAudioPlayer> createPlayer;
    readonly Action<MumbleAudioPlayer> destroyPlayer;
    readonly Dictionary<ulong, MumbleAudioPlayer> players = new Dictionary<ulong, MumbleAudioPlayer>();

    public MumbleClient(Func<string, MumbleAudioPlayer> createPlayer, Action<MumbleAudioPlayer> destroyPlayer)
    {
        this.createPlayer = createPlayer;
        this.destroyPlayer = destroyPlayer;
    }

    public void AddMumbleMic(MumbleMicrophone microphone)
    {
        microphone.client = this;
    }

    /// <summary>A user joining again gets a new player.</summary>
    public void AddUser(UserState user)
    {
        MumbleAudioPlayer old;
        if (players.TryGetValue(user.session, out old))
            destroyPlayer(old);
        players[user.session] = createPlayer(user.name);
    }

    public void ClearAllUser()
    {
        foreach (MumbleAudioPlayer player in players.Values)
            destroyPlayer(player);
        players.Clear();
    }

    internal void ReceiveVoice(ulong session, byte[] voice)
    {
        MumbleAudioPlayer player;
        if (players.TryGetValue(session, out player))
            player.ReceiveEncodedVoice(voice);
    }
}
