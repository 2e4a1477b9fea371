// Stands in for the game's server: `dotnet run --project stubs/GameServer -- PORT [options]` serves
// on 127.0.0.1:PORT until Enter or Ctrl+C. Options override the data file's settings:
//   --data FILE        the data file (default: data.json beside the program)
//   --version V        the database version (a client with another one downloads the database)
//   --update force|optional   ask the client to update the app
//   --audit            audit mode (the client then posts to the app address)
//   --app-url URL      the app's address (default: this server)
// `GameServer --dict-zip FILE` writes the zipped dictionary database into FILE and ends: the build
// makes the app's own copy with it (003_Com/Resources/DB/H1.bytes, which the login unzips when no
// download is asked for).
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 2 && args[0] == "--dict-zip")
			{
				DictDatabase db = DictDatabase.Build(Path.Combine(AppContext.BaseDirectory, "dict.sql"));
				File.WriteAllBytes(args[1], db.Zip);
				db.Delete();
				return 0;
			}
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: GameServer PORT [--data FILE] [--version V] [--update force|optional] [--audit] [--app-url URL]");
				return 2;
			}
			int port = int.Parse(args[0]);
			string dataFile = Path.Combine(AppContext.BaseDirectory, "data.json");
			for (int i = 1; i < args.Length; i++)
				if (args[i] == "--data")
					dataFile = args[++i];
			GameData data = GameData.Load(dataFile);
			for (int i = 1; i < args.Length; i++)
			{
				switch (args[i])
				{
					case "--data": i++; break;
					case "--version": data.version = args[++i]; break;
					case "--update": data.update = args[++i]; break;
					case "--audit": data.audit = true; break;
					case "--app-url": data.appUrl = args[++i]; break;
					default:
						Console.Error.WriteLine("unknown option " + args[i]);
						return 2;
				}
			}
			Server server = Server.Start(port, data);
			server.Log = Console.WriteLine;
			Console.WriteLine("game server on http://127.0.0.1:" + port + "/ (Enter or Ctrl+C stops it)");
			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			new Thread(() => { if (Console.In.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
			stop.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
