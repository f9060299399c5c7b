using System;
using System.Buffers.Binary;
using System.IO;
using System.Net.Sockets;
using com.star.light.proto.player;
using Engine;
using Xunit;

namespace Game.Tests
{
    public class GameServerTests
    {
        static byte[] Request(short code)
        {
            var p = new byte[19];
            BinaryPrimitives.WriteInt16BigEndian(p, 0x71ab);
            BinaryPrimitives.WriteInt32BigEndian(p.AsSpan(2), p.Length);
            BinaryPrimitives.WriteInt16BigEndian(p.AsSpan(8), code);
            int sum = 0;
            for (int i = 8; i < p.Length; i++) sum += p[i];
            BinaryPrimitives.WriteInt16BigEndian(p.AsSpan(6), (short)(sum & 0x7fff));
            return p;
        }

        static PackageIn Reply(NetworkStream s)
        {
            var head = new byte[19];
            s.ReadExactly(head);
            var p = new byte[BinaryPrimitives.ReadInt32BigEndian(head.AsSpan(2))];
            head.CopyTo(p, 0);
            s.ReadExactly(p, 19, p.Length - 19);
            return new PackageIn(p);
        }

        [Fact]
        public void HeartbeatGetsTheServerTimeAndAnUnknownCodeAnError()
        {
            var server = new GameServer.Server();
            server.Start(0, 0);
            try
            {
                using var client = new TcpClient("127.0.0.1", server.TcpPort);
                var s = client.GetStream();
                s.Write(Request(NetType.C_SYNC_TIME));
                PackageIn beat = Reply(s);
                Assert.Equal(NetType.S_C_SYNCHRONIZED_TIME, beat.code);
                Assert.Equal(0, beat.errorcode);
                var time = (PropertyMsg)new com.Zaltatix.ProtobufSerializer().Deserialize(new MemoryStream(beat.readBody()), null, typeof(PropertyMsg));
                Assert.InRange(time.param_1, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 5);

                s.Write(Request(12345));
                PackageIn unknown = Reply(s);
                Assert.Equal(12345, unknown.code);
                Assert.NotEqual(0, unknown.errorcode);
                Assert.Equal(19, unknown.Len);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
