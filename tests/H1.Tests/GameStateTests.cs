using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;
using Xunit;

namespace H1.Tests
{
    /// <summary>The net layer runs on the engine's frames, so these share its one scene and clock.</summary>
    [Collection("engine")]
    public class GameStateTests
    {
        public GameStateTests() { Engine.Clear(); NetManager.ResetNet(); }

        static int ClosedPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Runs frames until the condition holds, letting real time pass for the HTTP round trip.</summary>
        static bool Until(Func<bool> condition)
        {
            return Engine.FramesUntil(() => { if (condition()) return true; Thread.Sleep(5); return false; }, 2000);
        }

        [Fact]
        public void ARequestToAPortWhereNothingListensCallsTheHandlerWithFailure()
        {
            NetManager.instance.InitHttp("http://127.0.0.1:" + ClosedPort() + "/");
            bool called = false, ok = true;
            object body = "unset";
            NetManager.instance.SendHttp((int)NetUrl.AskZoneList, new CSAskZoneList(), (p, success) => { called = true; ok = success; body = p.Body; });
            Assert.True(Until(() => called));
            Assert.False(ok);
            Assert.Null(body);
        }
    }
}
