/*
 * Data holder with an Id, a Memo and a Platform. Platform is int?, so it is null until a value is
 * assigned, while Id starts at 0.
 */
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.DbModel{
	public class ConfigCycConfig
	{
		private int id;
		private int? platform;
		private string memo;
			
		public ConfigCycConfig() {
		}
				
		public int Id {
			get {
				return id;
			}
			set {
				id = value;
			}
		}
		
		public int? Platform {
			get {
				return platform;
			}
			set {
				platform = value;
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
