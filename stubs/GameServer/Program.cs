// Stand-in for the game server: the console entry (dotnet run --project stubs/GameServer -- --http-port 8081 --tcp-port 9001).
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			int http = 8081, tcp = 9001;
			for (int i = 0; i + 1 < args.Length; i++)
			{
				if (args[i] == "--http-port") http = int.Parse(args[i + 1]);
				if (args[i] == "--tcp-port") tcp = int.Parse(args[i + 1]);
			}
			var server = new Server();
			server.Start(http, tcp);
			Console.WriteLine("game server stand-in: http://127.0.0.1:" + server.HttpPort + "/server.xml, tcp 127.0.0.1:" + server.TcpPort);
			var done = new ManualResetEventSlim();
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
			done.Wait();
			server.Stop();
		}
	}
}
