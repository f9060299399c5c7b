using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.star.light.proto.player;
using Engine;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Player")]
    public class NetworkTests
    {
        /// <summary>
        /// Records each callback so tests can wait on counts. A successful connect also arrives
        /// through OnConnectError, as NetWorkError.Succ.
        /// </summary>
        class Sink : INetLinkSink
        {
            public List<NetWorkError> errors = new List<NetWorkError>();
            public List<PackageIn> got = new List<PackageIn>();
            public int closed;
            public void OnConnectError(NetWorkError e) { errors.Add(e); }
            public void OnConnectClose() { closed++; }
            public void OnReConnected() { }
            public void OnReceive(PackageIn msg) { got.Add(msg); }
        }

        // A command as 007's are: it listens for the card reply while it lives.
        class CardShowCmd : NetCommand
        {
            public List<CardCmdMsg> got = new List<CardCmdMsg>();
            public override void addListens() { SingletonT<ProtoUtil>.Instance.addListener(NetType.S_C_CARD_SHOW, typeof(CardCmdMsg), onCardShow); }
            public override void removeListens() { SingletonT<ProtoUtil>.Instance.removeListener(NetType.S_C_CARD_SHOW, onCardShow); }
            void onCardShow(object msg, PackageIn pkg) { got.Add((CardCmdMsg)msg); }
        }

        // Runs frames until cond holds, for at most ms milliseconds: the network answers in real time.
        internal static bool StepUntil(Func<bool> cond, int ms = 5000)
        {
            // A frame is stepped before each check so queued network events get delivered; the 2
            // ms sleep gives the socket threads time between steps. It returns false on timeout,
            // and callers assert the result.
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                PlayerLoop.Step();
                if (cond()) return true;
                Thread.Sleep(2);
            }
            return false;
        }

        // A header-only frame as a peer sends it, with seq in the checksum slot.
        static byte[] Frame(short code, short seq)
        {
            // Nineteen bytes: a fixed first short, the total length 19, seq at offset 6 in the
            // checksum slot and the packet code at offset 8; the rest stay zero.
            var p = new byte[19];
            BinaryPrimitives.WriteInt16BigEndian(p, 0x71ab);
            BinaryPrimitives.WriteInt32BigEndian(p.AsSpan(2), p.Length);
            BinaryPrimitives.WriteInt16BigEndian(p.AsSpan(6), seq);
            BinaryPrimitives.WriteInt16BigEndian(p.AsSpan(8), code);
            return p;
        }

        [Fact]
        public void ATcpLinkReportsItsServerClosingAndAConnectThatFails()
        {
            TablesTests.Boot();
            var server = new GameServer.Server();
            server.Start(0, 0);
            var sink = new Sink();
            // The link reports to sink; the second argument is passed as null.
            INetLink link = NetWork.Instance().CreateNetLink(sink, null);
            try
            {
                link.Connect("127.0.0.1", server.TcpPort);
                Assert.True(StepUntil(() => sink.errors.Count > 0));
                // The first report on a good connect is Succ, and the state reads CONNECTED.
                Assert.Equal(NetWorkError.Succ, sink.errors[0]);
                Assert.Equal(SCOKET_CONNECT_STATE.CONNECT_STATE_CONNECTED, link.GetState());

                server.Stop();
                Assert.True(StepUntil(() => sink.closed == 1));
                Assert.False(link.IsConnected());
                // Connecting again to the stopped server's port must fail with NetExcepiton, as
                // the second report.
                link.Connect("127.0.0.1", server.TcpPort);
                Assert.True(StepUntil(() => sink.errors.Count == 2));
                Assert.Equal(NetWorkError.NetExcepiton, sink.errors[1]);
            }
            finally
            {
                link.Close();
                server.Stop();
            }
        }

        [Fact]
        public void AFrameSplitAcrossReadsArrivesWholeAndABadHeaderEndsTheLink()
        {
            TablesTests.Boot();
            var peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            var sink = new Sink();
            INetLink link = NetWork.Instance().CreateNetLink(sink, null);
            try
            {
                link.Connect("127.0.0.1", ((IPEndPoint)peer.LocalEndpoint).Port);
                using var server = peer.AcceptTcpClient();
                Assert.True(StepUntil(() => link.IsConnected()));
                var s = server.GetStream();
                byte[] a = Frame(NetType.S_C_CARD_SHOW, 0);
                // Only the first 10 of the frame's 19 bytes are sent; after a pause and a step
                // nothing must be delivered, since the header is incomplete. The remaining 9 must
                // then yield exactly one package.
                s.Write(a, 0, 10);
                Thread.Sleep(100);
                PlayerLoop.Step();
                Assert.Empty(sink.got);
                s.Write(a, 10, 9);
                Assert.True(StepUntil(() => sink.got.Count == 1));
                Assert.Equal(NetType.S_C_CARD_SHOW, sink.got[0].code);

                // Nineteen zero bytes carry neither the fixed first short nor a valid length, so
                // the link stops with NetWorkError_UNConnect and state CONNECTE_STOP.
                s.Write(new byte[19]);
                Assert.True(StepUntil(() => sink.errors.Count == 2));
                Assert.Equal(NetWorkError.NetWorkError_UNConnect, sink.errors[1]);
                Assert.Equal(SCOKET_CONNECT_STATE.CONNECTE_STOP, link.GetState());
            }
            finally
            {
                link.Close();
                peer.Stop();
            }
        }

        [Fact]
        public void AnHttpsPostIsAnsweredOnTheMainThread()
        {
            TablesTests.Boot();
            var server = new GameServer.Server();
            server.Start(0, 0);
            var got = new List<(NetWorkError, string, object, int)>();
            // The callback records the thread it runs on; the final assert compares it with the
            // test's own thread, which is the one stepping frames.
            SendHttpsCallback done = (e, text, extrans) => got.Add((e, text, extrans, Environment.CurrentManagedThreadId));
            try
            {
                // The last argument comes back unchanged as the callback's third value, so the
                // reply can be matched to its request.
                NetWork.Instance().SendWithHttps("http://127.0.0.1:" + server.HttpPort + "/updateuid", "uid=u1&n=1", done, "first");
                Assert.True(StepUntil(() => got.Count == 1));
            }
            finally
            {
                server.Stop();
            }
            Assert.Equal((NetWorkError.Succ, "0", (object)"first", Environment.CurrentManagedThreadId), got[0]);
        }

        [Fact]
        public void AReceivedPacketReachesTheListenersOfItsIdDecoded()
        {
            // The command listens from when it is made until dispose; dispatchEvent calls
            // listeners directly, so no frames are stepped here.
            var cmd = new CardShowCmd();
            var reply = new PackageOut(NetType.S_C_CARD_SHOW);
            reply.writeBody(ProtobufUtility.GetByteFromProtoBuf(new CardCmdMsg { cardCmdId = 5, cardGroup = 2, resutl = true }));
            reply.pack();
            var other = new PackageOut(NetType.S_C_BOX_LIST);
            other.pack();

            // Three dispatches: the card reply is decoded and delivered, the box-list packet has
            // no listener here, and the card reply after dispose must be ignored, leaving exactly
            // one message.
            SingletonT<ProtoUtil>.Instance.dispatchEvent(new PackageIn(reply.GetBuffer()));
            SingletonT<ProtoUtil>.Instance.dispatchEvent(new PackageIn(other.GetBuffer()));
            cmd.dispose();
            SingletonT<ProtoUtil>.Instance.dispatchEvent(new PackageIn(reply.GetBuffer()));

            CardCmdMsg got = Assert.Single(cmd.got);
            Assert.Equal((5, 2, true), (got.cardCmdId, got.cardGroup, got.resutl));
        }

        [Fact]
        public void UdpLinkNumbersWhatItSendsAndDropsStalePackets()
        {
            TablesTests.Boot();
            var sink = new Sink();
            // The UDP link delivers what it receives through this sink, so sink.got collects the
            // peer's packets below.
            NetWork.Instance().CreateNetLink(sink, null);
            using var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            // The timeout makes Receive throw after 5 s instead of blocking the test for good if
            // nothing arrives.
            peer.Client.ReceiveTimeout = 5000;
            NetUdp udp = NetWork.Instance().CreateNetUdp();
            try
            {
                udp.setIpPort("127.0.0.1", ((IPEndPoint)peer.Client.LocalEndPoint).Port);
                udp.SendMsg(new PackageOutUdp(NetType.C_SyncPosition));
                udp.SendMsg(new PackageOutUdp(NetType.C_SyncPosition));
                IPEndPoint client = null;
                var first = new PackageIn(peer.Receive(ref client));
                var second = new PackageIn(peer.Receive(ref client));
                // Outgoing packets are numbered in the checksum slot from 1: the two sends carry 1
                // and 2.
                Assert.Equal((NetType.C_SyncPosition, 1, 2), (first.code, first.checkSum, second.checkSum));

                // Sent as 5, 3, 6: 3 is older than 5, which has already arrived, so it is dropped
                // and only 5 and 6 reach the sink.
                foreach (short seq in new short[] { 5, 3, 6 })
                    peer.Send(Frame(NetType.S_C_SyncPosition, seq), 19, client);
                Assert.True(StepUntil(() => sink.got.Count == 2));
                Assert.Equal(new[] { 5, 6 }, sink.got.ConvertAll(p => p.checkSum));
            }
            finally
            {
                // Destroy runs in finally so the UDP socket is closed even when an assert fails.
                udp.Destroy();
            }
        }
    }
}
