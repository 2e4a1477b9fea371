// Stands in for the game's server: HTTP on 127.0.0.1, one request at a time. A POST body is the op
// code (4 bytes, big-endian), the user id (8 bytes, big-endian) and the request encoded with
// CommunicationSerializer; the answer is the reply encoded the same way (HTTP 200), or HTTP 400 with
// the reason as UTF-8 text. A GET of /dict.zip gives the dictionary database, zipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	/// <summary>A request the server refuses: answered with HTTP 400 and this message.</summary>
	public class Refusal : Exception
	{
		public Refusal(string reason) : base(reason) {}
	}

	/// <summary>What a handler knows of the request besides its message.</summary>
	public class Request
	{
		public int OpCode;
		public long UserId;
		/// <summary>This server's address as the client reached it, e.g. http://127.0.0.1:8080.</summary>
		public string BaseUrl;
	}

	public partial class Server
	{
		delegate object Route(Request request, object message);

		readonly Dictionary<int, Route> routes = new Dictionary<int, Route>();
		readonly Dictionary<int, Type> requestTypes = new Dictionary<int, Type>();
		readonly CommunicationSerializer serializer = new CommunicationSerializer();
		readonly HttpListener listener = new HttpListener();
		readonly Thread thread;

		public readonly int Port;
		public readonly GameData Data;
		public readonly DictDatabase Dict;
		/// <summary>Order ids a test marks paid; billing otherwise answers unpaid.</summary>
		public readonly HashSet<string> PaidOrders = new HashSet<string>();
		/// <summary>Where each answered request is told; null tells nothing.</summary>
		public Action<string> Log;

		Server(int port, GameData data)
		{
			Port = port;
			Data = data;
			Dict = DictDatabase.Build(Path.Combine(AppContext.BaseDirectory, "dict.sql"));
			RegisterHandlers();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			thread = new Thread(Serve) { IsBackground = true, Name = "GameServer" };
		}

		/// <summary>Starts serving on 127.0.0.1:port with the data file beside the program.</summary>
		public static Server Start(int port)
		{
			return Start(port, GameData.Load(Path.Combine(AppContext.BaseDirectory, "data.json")));
		}

		public static Server Start(int port, GameData data)
		{
			Server server = new Server(port, data);
			server.listener.Start();
			server.thread.Start();
			return server;
		}

		public void Stop()
		{
			listener.Stop();
			listener.Close();
			thread.Join();
			Dict.Delete();
		}

		void On<T>(int opCode, Func<Request, T, object> handler)
		{
			requestTypes.Add(opCode, typeof(T));
			routes.Add(opCode, (request, message) => handler(request, (T)message));
		}

		void Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				catch (InvalidOperationException)
				{
					return;
				}
				// A client that went away, or the server stopped while answering: nothing more to say.
				try { Answer(context); }
				catch (HttpListenerException) { }
				catch (ObjectDisposedException) { return; }
			}
		}

		void Answer(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			Request request = new Request();
			string said;
			try
			{
				byte[] body = context.Request.HttpMethod == "GET" ? Get(context.Request) : Post(context.Request, request);
				response.StatusCode = 200;
				response.ContentLength64 = body.Length;
				response.OutputStream.Write(body, 0, body.Length);
				said = "200";
			}
			catch (Exception e)
			{
				string reason = e is Refusal ? e.Message : e.GetType().Name + ": " + e.Message;
				byte[] text = Encoding.UTF8.GetBytes(reason);
				response.StatusCode = 400;
				response.ContentType = "text/plain; charset=utf-8";
				response.ContentLength64 = text.Length;
				response.OutputStream.Write(text, 0, text.Length);
				said = "400 " + reason;
			}
			response.Close();
			if (Log != null)
				Log(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + (request.OpCode != 0 ? " " + request.OpCode + " user " + request.UserId : "") + " -> " + said);
		}

		byte[] Get(HttpListenerRequest request)
		{
			if (request.Url.AbsolutePath != "/" + DictDatabase.ZipName)
				throw new Refusal("nothing at " + request.Url.AbsolutePath);
			return Dict.Zip;
		}

		byte[] Post(HttpListenerRequest http, Request request)
		{
			MemoryStream body = new MemoryStream();
			http.InputStream.CopyTo(body);
			byte[] bytes = body.ToArray();
			if (bytes.Length < 12)
				throw new Refusal("a request starts with the op code and the user id (12 bytes)");
			request.OpCode = (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
			for (int i = 4; i < 12; i++)
				request.UserId = (request.UserId << 8) | bytes[i];
			request.BaseUrl = http.Url.GetLeftPart(UriPartial.Authority);
			Route route;
			if (!routes.TryGetValue(request.OpCode, out route))
				throw new Refusal("unknown op code " + request.OpCode);
			object message = serializer.Deserialize(new MemoryStream(bytes, 12, bytes.Length - 12), null, requestTypes[request.OpCode]);
			object reply = route(request, message);
			MemoryStream output = new MemoryStream();
			serializer.Serialize(output, reply);
			return output.ToArray();
		}
	}
}
