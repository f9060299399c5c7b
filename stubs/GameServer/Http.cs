// Stand-in for the game server: the HTTP side HttpProxy calls (one request per connection).
// GET /server.xml                        -> <servers><server site name url state loginKey/></servers>
// /createuid   uid imei n                -> "uid_token" (an empty uid gets a new one)
// /updateuid   uid email nickname n      -> "0"
// /showPlayers uid token sign ... n      -> <result value message userId Address Port FacebookId content/>
//   sign = MD5(uid + token + loginKey), hex; a bad sign gives <result value="false" message/>.
//   content = "playerId,templateId,nickName" joined by ';' (empty when the account has none).
// /createPlayer key accountId nickname templateid n -> "5,playerId", or "0".."4" as HttpProxy reads them
// /login       key userId accountId n    -> "0" ok, "1" refused
// Fields come from the query string and from a form-encoded POST body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace GameServer
{
	public class Http
	{
		readonly Server server;

		public Http(Server server) => this.server = server;

		public void Serve(TcpClient client)
		{
			using (client)
			{
				var stream = client.GetStream();
				var input = new BufferedStream(stream);
				string path;
				Dictionary<string, string> form;
				if (!Read(input, out path, out form)) return;
				string body;
				lock (server.Lock) body = Answer(path, form);
				var bytes = Encoding.UTF8.GetBytes(body ?? "not found");
				var head = string.Format("HTTP/1.1 {0}\r\nContent-Type: {1}; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
					body == null ? "404 Not Found" : "200 OK", body != null && body.StartsWith("<") ? "text/xml" : "text/plain", bytes.Length);
				stream.Write(Encoding.ASCII.GetBytes(head));
				stream.Write(bytes);
			}
		}

		static bool Read(Stream s, out string path, out Dictionary<string, string> form)
		{
			path = null;
			form = new Dictionary<string, string>();
			var head = new StringBuilder();
			while (!head.ToString().EndsWith("\r\n\r\n"))
			{
				int b = s.ReadByte();
				if (b < 0) return false;
				head.Append((char)b);
			}
			var lines = head.ToString().Split("\r\n");
			string target = lines[0].Split(' ')[1];
			int len = 0;
			foreach (var l in lines)
				if (l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) len = int.Parse(l.Substring(15).Trim());
			var body = new byte[len];
			for (int at = 0, r; at < len; at += r)
				if ((r = s.Read(body, at, len - at)) <= 0) return false;
			int q = target.IndexOf('?');
			path = q < 0 ? target : target.Substring(0, q);
			foreach (var pair in (q < 0 ? "" : target.Substring(q + 1)).Split('&').Concat(Encoding.UTF8.GetString(body).Split('&')))
			{
				int eq = pair.IndexOf('=');
				if (eq > 0) form[WebUtility.UrlDecode(pair.Substring(0, eq))] = WebUtility.UrlDecode(pair.Substring(eq + 1));
			}
			return true;
		}

		public static string Md5(string s) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(s)));

		string Answer(string path, Dictionary<string, string> form)
		{
			string F(string key) => form.TryGetValue(key, out var v) ? v : "";
			long.TryParse(F("accountId"), out long accountId);
			server.AccountsById.TryGetValue(accountId, out var account);
			bool keyOk = account != null && account.Token != "" && account.Token == F("key");
			switch (path)
			{
				case "/server.xml":
					return new XElement("servers", new XElement("server", new XAttribute("site", 1), new XAttribute("name", "Local"),
						new XAttribute("url", "http://127.0.0.1:" + server.HttpPort + "/"), new XAttribute("state", 1), new XAttribute("loginKey", Server.LoginKey))).ToString();
				case "/createuid":
					string uid = F("uid") != "" ? F("uid") : "u" + (10001 + server.Accounts.Count);
					server.AccountFor(uid);
					return uid + "_" + Md5("token" + uid).Substring(0, 16).ToLowerInvariant();
				case "/updateuid":
					return "0";
				case "/showPlayers":
					return ShowPlayers(F("uid"), F("token"), F("sign"));
				case "/createPlayer":
					if (!keyOk) return "0";
					string nick = F("nickname");
					if (nick.Length == 0 || nick.Length > 12) return "1";
					if (!int.TryParse(F("templateid"), out int templateId) || templateId <= 0) return "2";
					if (account.Players.Count >= 3) return "3";
					if (server.Players.Values.Any(p => p.Name == nick)) return "4";
					var player = new Player(account.Id * 10 + account.Players.Count + 1, account.Id, nick, templateId, Server.Now);
					account.Players.Add(player);
					server.Players[player.Id] = player;
					return "5," + player.Id;
				case "/login":
					return keyOk && account.Players.Any(p => p.Id.ToString() == F("userId")) ? "0" : "1";
			}
			return null;
		}

		string ShowPlayers(string uid, string token, string sign)
		{
			if (uid == "" || !string.Equals(sign, Md5(uid + token + Server.LoginKey), StringComparison.OrdinalIgnoreCase))
				return new XElement("result", new XAttribute("value", "false"), new XAttribute("message", "sign error")).ToString();
			var account = server.AccountFor(uid);
			account.Token = token;
			return new XElement("result", new XAttribute("value", "true"), new XAttribute("message", "ok"), new XAttribute("userId", account.Id),
				new XAttribute("Address", "127.0.0.1"), new XAttribute("Port", server.TcpPort),
				new XAttribute("FacebookId", account.Players.Select(p => p.FacebookId).FirstOrDefault(f => f != "") ?? ""),
				new XAttribute("content", string.Join(";", account.Players.Select(p => p.Id + "," + p.TemplateId + "," + p.Name)))).ToString();
		}
	}
}
