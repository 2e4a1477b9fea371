/*
 * Data holder for a resource update entry. It has three integer versions, an integer Type, and
 * Md5, Url and Memo strings. Each is a plain get/set property with no checks or logic.
 */
using System;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.DbModel{
	public class ConfigGameResourceUpdate
	{
		/// <summary>
		/// All version fields and Type are non-nullable ints, so a new instance reports 0 for each
		/// of them, never null.
		/// </summary>
		private int packageVersion;
		private int clientVersion;
		private int resourceVersion;
		private int type;
		private string md5;
		private string url;
		private string memo;
			
		public ConfigGameResourceUpdate() {
		}
				
		public int PackageVersion {
			get {
				return packageVersion;
			}
			set {
				packageVersion = value;
			}
		}
		
		public int ClientVersion {
			get {
				return clientVersion;
			}
			set {
				clientVersion = value;
			}
		}
		
		public int ResourceVersion {
			get {
				return resourceVersion;
			}
			set {
				resourceVersion = value;
			}
		}
		
		public int Type {
			get {
				return type;
			}
			set {
				type = value;
			}
		}
		
		public string Md5 {
			get {
				return md5;
			}
			set {
				md5 = value;
			}
		}
		
		public string Url {
			get {
				return url;
			}
			set {
				url = value;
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
