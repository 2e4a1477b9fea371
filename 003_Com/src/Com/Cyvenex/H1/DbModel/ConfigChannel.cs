/*
 * Data holder for a channel record, with an int Channel and Name and Pname strings, each exposed
 * through a plain get/set property.
 */
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.DbModel{
	public class ConfigChannel
	{
		private int channel;
		private string name;
		private string pname;
			
		public ConfigChannel() {
		}
				
		public int Channel {
			get {
				return channel;
			}
			set {
				channel = value;
			}
		}
		
		public string Name {
			get {
				return name;
			}
			set {
				name = value;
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
