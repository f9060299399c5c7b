// Stand-in for the Unity player (host): makes the root GameObject, adds the start component `GameStart`
// from the Game assembly, and runs frames at 30 a second of game time, paced to real time.
//   dotnet run --project stubs/Player [-- --frames N]     (without --frames it runs until killed)
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;

static class Program
{
	static int Main(string[] args)
	{
		int frames = -1;
		int at = Array.IndexOf(args, "--frames");
		if (at >= 0 && (at + 1 >= args.Length || !int.TryParse(args[at + 1], out frames) || frames < 0))
		{
			Console.Error.WriteLine("usage: Player [--frames N]");
			return 2;
		}
		Type start = Assembly.Load("Game").GetType("GameStart");
		if (start == null || !typeof(MonoBehaviour).IsAssignableFrom(start))
		{
			Console.Error.WriteLine("Player: no MonoBehaviour named GameStart in the Game assembly");
			return 1;
		}
		var root = new GameObject("Root");
		root.AddComponent(start);
		Console.WriteLine("Player: started " + start.Name + (frames >= 0 ? ", " + frames + " frames" : ""));
		var clock = Stopwatch.StartNew();
		for (int i = 1; frames < 0 || i <= frames; i++)
		{
			PlayerLoop.Step();
			if (i % 30 == 0 || i == frames)
				Console.WriteLine($"Player: frame {Time.frameCount}, game time {Time.time:F2} s, real time {clock.Elapsed.TotalSeconds:F2} s");
			TimeSpan wait = TimeSpan.FromSeconds(i / 30.0) - clock.Elapsed;
			if (wait > TimeSpan.Zero) Thread.Sleep(wait);
		}
		return 0;
	}
}
