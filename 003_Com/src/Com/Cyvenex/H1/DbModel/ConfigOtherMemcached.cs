/*
 * Data holder for a memcached server entry, with a server id, port, connection count, keep-alive
 * value, Pname and Memo, each a plain get/set property.
 */
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.DbModel{
	public class ConfigOtherMemcached
	{
		private int serverId;
		private int port;
		private string memo;
		private int connections;
		/// <summary>
		/// Iskeepalive is int? rather than bool, so it can hold null or any integer; Port and
		/// Connections start at 0.
		/// </summary>
		private int? iskeepalive;
		private string pname;
			
		public ConfigOtherMemcached() {
		}
				
		public int ServerId {
			get {
				return serverId;
			}
			set {
				serverId = value;
			}
		}
		
		public int Port {
			get {
				return port;
			}
			set {
				port = value;
			}
		}
		
		public string Memo {
			get {
				return memo;
			}
			set {
				memo = value;
			}
		}
		
		public int Connections {
			get {
				return connections;
			}
			set {
				connections = value;
			}
		}
		
		public int? Iskeepalive {
			get {
				return iskeepalive;
			}
			set {
				iskeepalive = value;
			}
		}
		
		public string Pname {
			get {
				return pname;
			}
			set {
				pname = value;
			}
		}
	}
}
