// Stand-in for the game server: HTTP and TCP listeners on 127.0.0.1 and the state of one run.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using com.star.light.proto.player;

namespace GameServer
{
	public class Server
	{
		public const string LoginKey = "local-login-key";
		public int HttpPort, TcpPort;
		public readonly object Lock = new object();
		public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
		public readonly Dictionary<long, Account> AccountsById = new Dictionary<long, Account>();
		public readonly Dictionary<long, Player> Players = new Dictionary<long, Player>();
		public readonly Dictionary<string, long> FacebookOwners = new Dictionary<string, long>();
		public readonly Dictionary<long, ChatInfoMsg> Voices = new Dictionary<long, ChatInfoMsg>();
		public readonly List<Session> Sessions = new List<Session>();
		public readonly Handler Handler;
		readonly Http http;
		TcpListener httpListener, tcpListener;

		public Server()
		{
			Handler = new Handler(this);
			http = new Http(this);
		}

		public static int Now => (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

		// Port 0 picks a free port; HttpPort and TcpPort give the bound ones.
		public void Start(int httpPort = 8081, int tcpPort = 9001)
		{
			httpListener = new TcpListener(IPAddress.Loopback, httpPort);
			httpListener.Start();
			HttpPort = ((IPEndPoint)httpListener.LocalEndpoint).Port;
			tcpListener = new TcpListener(IPAddress.Loopback, tcpPort);
			tcpListener.Start();
			TcpPort = ((IPEndPoint)tcpListener.LocalEndpoint).Port;
			Accept(httpListener, http.Serve);
			Accept(tcpListener, c => new Session(this, c).Run());
		}

		public void Stop()
		{
			httpListener.Stop();
			tcpListener.Stop();
			lock (Lock)
				foreach (var s in Sessions.ToArray()) s.Close();
		}

		static void Accept(TcpListener listener, Action<TcpClient> serve)
		{
			Task.Run(() =>
			{
				try
				{
					while (true)
					{
						var c = listener.AcceptTcpClient();
						Task.Run(() => serve(c));
					}
				}
				catch (SocketException) { }
				catch (ObjectDisposedException) { }
			});
		}

		public Account AccountFor(string uid)
		{
			if (!Accounts.TryGetValue(uid, out var a))
			{
				a = Accounts[uid] = new Account { Id = 10001 + Accounts.Count };
				AccountsById[a.Id] = a;
			}
			return a;
		}

		// A request before the gateway login acts for the player of its header's clientId.
		public Player PlayerFor(long id)
		{
			if (!Players.TryGetValue(id, out var p)) p = Players[id] = new Player(id, 0, "player" + id, 1, Now);
			return p;
		}
	}
}
