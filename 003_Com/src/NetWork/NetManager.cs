using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using Com.Cyvenex.H1.Communication;

namespace NetWork.Layer
{
    /// <summary>
    /// Talks to the game server over HTTP. Each request is one POST to the address given to
    /// InitHttp: the op code (4 bytes, big-endian), the user id (8 bytes, big-endian, 0 before
    /// login), then the message encoded with CommunicationSerializer. The server answers 200 with
    /// the request's SC partner (the type whose key is the request's key + 309), or 400 with a
    /// reason text.
    /// </summary>
    public class NetManager
    {
        /// <summary>
        /// The reply of a request type sits this many places after it in the serializer's table.
        /// </summary>
        const int ReplyKeyOffset = 309;

        public static NetManager instance { get; private set; } = new NetManager();

        static readonly CommunicationSerializer serializer = new CommunicationSerializer();
        static Dictionary<Type, int> keys;
        static Dictionary<int, Type> types;

        /// <summary>
        /// The player's id, sent with every request; 0 until the login sets it.
        /// </summary>
        public long userId;

        string url;
        NetRunner runner;

        public void InitHttp(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// Points later requests at another address (the one the version check hands on).
        /// </summary>
        public void ReconnectHttp(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// Sends msg with the op code and calls handler with the decoded reply on a later frame.
        /// showWait tells whether the player waits on the answer.
        /// </summary>
        public void SendHttp(int code, object msg, HttpHandler handler, bool showWait = true)
        {
            Type replyType = ReplyType(msg.GetType());
            MemoryStream stream = new MemoryStream();
            WriteBigEndian(stream, code, 4);
            WriteBigEndian(stream, userId, 8);
            serializer.Serialize(stream, msg);
            // A destroyed runner compares equal to null, as after a scene change.
            if (runner == null)
            {
                GameObject go = new GameObject("NetManager");
                runner = go.AddComponent<NetRunner>();
            }
            runner.StartCoroutine(Post(url, code, stream.ToArray(), replyType, handler));
        }

        /// <summary>
        /// Forgets the address, the user and the requests under way, as before the first login.
        /// </summary>
        public static void ResetNet()
        {
            if (instance.runner != null)
                UnityEngine.Object.Destroy(instance.runner.gameObject);
            instance = new NetManager();
        }

        static IEnumerator Post(string url, int code, byte[] data, Type replyType, HttpHandler handler)
        {
            WWW www = new WWW(url, data);
            yield return www;
            object body = null;
            if (string.IsNullOrEmpty(www.error))
            {
                try
                {
                    body = serializer.Deserialize(new MemoryStream(www.bytes), null, replyType);
                }
                catch (Exception e)
                {
                    Debug.LogError("NetManager: reply to " + code + " can't be read: " + e.Message);
                }
            }
            else
            {
                Debug.LogError("NetManager: request " + code + " failed: " + www.error + " " + Encoding.UTF8.GetString(www.bytes));
            }
            if (handler != null)
                handler(new Packet(code, body), body != null);
        }

        /// <summary>
        /// The SC partner of a request type, from CommunicationSerializer's table.
        /// </summary>
        static Type ReplyType(Type request)
        {
            if (keys == null)
            {
                keys = (Dictionary<Type, int>)typeof(CommunicationSerializer).GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                types = new Dictionary<int, Type>();
                foreach (KeyValuePair<Type, int> kv in keys)
                    types[kv.Value] = kv.Key;
            }
            int key;
            Type reply;
            if (!keys.TryGetValue(request, out key) || !types.TryGetValue(key + ReplyKeyOffset, out reply))
                throw new ArgumentException(request.Name + " is not a request of CommunicationSerializer's table");
            return reply;
        }

        static void WriteBigEndian(Stream stream, long value, int size)
        {
            for (int i = size - 1; i >= 0; i--)
                stream.WriteByte((byte)(value >> (8 * i)));
        }
    }

    /// <summary>
    /// Runs NetManager's requests as coroutines on a hidden object of the scene.
    /// </summary>
    class NetRunner : MonoBehaviour
    {
    }
}
