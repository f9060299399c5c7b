// Stand-in for the game server: one client's TCP connection.
using System;
using System.IO;
using System.Net.Sockets;

namespace GameServer
{
	public class Session
	{
		readonly Server server;
		readonly TcpClient client;
		readonly NetworkStream stream;
		public Player Player;
		public long ClientId;

		public Session(Server server, TcpClient client)
		{
			this.server = server;
			this.client = client;
			stream = client.GetStream();
		}

		public void Run()
		{
			lock (server.Lock) server.Sessions.Add(this);
			try
			{
				Frame f;
				while ((f = Frame.Read(stream)) != null)
					lock (server.Lock) server.Handler.Handle(this, f);
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			finally
			{
				lock (server.Lock) server.Sessions.Remove(this);
				client.Close();
			}
		}

		public void Send(short code, object msg, byte errorcode = 0)
		{
			var f = new Frame { Code = code, ClientId = Player != null ? Player.Id : ClientId, ErrorCode = errorcode };
			if (msg != null)
			{
				var ms = new MemoryStream();
				Handler.Model.Serialize(ms, msg);
				f.Body = ms.ToArray();
			}
			var bytes = f.Pack();
			try
			{
				lock (stream) stream.Write(bytes, 0, bytes.Length);
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
		}

		public void Close() => client.Close();
	}
}
