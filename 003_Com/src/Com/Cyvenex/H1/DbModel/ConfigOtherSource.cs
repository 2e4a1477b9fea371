/*
 * Data holder for a data source entry, with an Id, Title, DbName, Password, Pname, connection
 * limit, queued flag and Memo. Each is a plain get/set property with no validation.
 */
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.DbModel{
	public class ConfigOtherSource
	{
		private int id;
		private string title;
		private string dbName;
		/// <summary>
		/// Password is kept and returned as a plain string, with no transformation in this class.
		/// </summary>
		private string password;
		private string pname;
		private int maxConnection;
		/// <summary>
		/// The constructor sets nothing, so IsQueued starts false and MaxConnection and Id start at
		/// 0.
		/// </summary>
		private bool isQueued;
		private string memo;
			
		public ConfigOtherSource() {
		}
				
		public int Id {
			get {
				return id;
			}
			set {
				id = value;
			}
		}
		
		public string Title {
			get {
				return title;
			}
			set {
				title = value;
			}
		}
		
		public string DbName {
			get {
				return dbName;
			}
			set {
				dbName = value;
			}
		}
		
		public string Password {
			get {
				return password;
			}
			set {
				password = value;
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
		
		public int MaxConnection {
			get {
				return maxConnection;
			}
			set {
				maxConnection = value;
			}
		}
		
		public bool IsQueued {
			get {
				return isQueued;
			}
			set {
				isQueued = value;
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
	}
}
