/*
 * Data holder for a game version entry. It has a client version, per-platform resource versions,
 * type, platform, package size, update time, status and details, each a plain get/set property.
 */
using System;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.DbModel{
	public class ConfigGameVersion
	{
		private int clientVersion;
		/// <summary>
		/// The Android resource version is a plain int, while the iPhone, iPad and Windows Phone
		/// versions are int?. Only those three can be null; on a new instance the Android value is
		/// 0.
		/// </summary>
		private int androidResourceVersion;
		private int? iphoneResourceVersion;
		private int? ipadResourceVersion;
		private int? windowsPhoneResourceVersion;
		/// <summary>
		/// Type, Platform and PkgFileSize are also int? and start as null until they are set.
		/// </summary>
		private int? type;
		private int? platform;
		private int? pkgFileSize;
		/// <summary>
		/// UpdateTime is the only long field; like ClientVersion and Status, it starts at 0.
		/// </summary>
		private long updateTime;
		private int status;
		private string details;
			
		public ConfigGameVersion() {
		}
				
		public int ClientVersion {
			get {
				return clientVersion;
			}
			set {
				clientVersion = value;
			}
		}
		
		public int AndroidResourceVersion {
			get {
				return androidResourceVersion;
			}
			set {
				androidResourceVersion = value;
			}
		}
		
		public int? IphoneResourceVersion {
			get {
				return iphoneResourceVersion;
			}
			set {
				iphoneResourceVersion = value;
			}
		}
		
		public int? IpadResourceVersion {
			get {
				return ipadResourceVersion;
			}
			set {
				ipadResourceVersion = value;
			}
		}
		
		public int? WindowsPhoneResourceVersion {
			get {
				return windowsPhoneResourceVersion;
			}
			set {
				windowsPhoneResourceVersion = value;
			}
		}
		
		public int? Type {
			get {
				return type;
			}
			set {
				type = value;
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
		
		public int? PkgFileSize {
			get {
				return pkgFileSize;
			}
			set {
				pkgFileSize = value;
			}
		}
		
		public long UpdateTime {
			get {
				return updateTime;
			}
			set {
				updateTime = value;
			}
		}
		
		public int Status {
			get {
				return status;
			}
			set {
				status = value;
			}
		}
		
		public string Details {
			get {
				return details;
			}
			set {
				details = value;
			}
		}
	}
}
