/*
 * Data holder for a platform entry. It has an int Platform, an optional parent id and delete flag,
 * and package, domain, feedback and memo strings. Each is a plain get/set property with no logic.
 */
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.DbModel{
	public class ConfigPlatform
	{
		private int platform;
		/// <summary>
		/// ParentId and DeleteFlag are int?, so either can be null; Platform is a non-nullable int
		/// that starts at 0.
		/// </summary>
		private int? parentId;
		private string name;
		private int? deleteFlag;
		private string pkgUrl;
		private string pkgName;
		private string pkgId;
		private string domain;
		/// <summary>
		/// IsOfflinesStr is stored as a string, not a bool, and is returned exactly as it was set.
		/// </summary>
		private string isOfflinesStr;
		private string pkgMd5;
		private string feedbackUl;
		private string memo;
			
		public ConfigPlatform() {
		}
				
		public int Platform {
			get {
				return platform;
			}
			set {
				platform = value;
			}
		}
		
		public int? ParentId {
			get {
				return parentId;
			}
			set {
				parentId = value;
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
		
		public int? DeleteFlag {
			get {
				return deleteFlag;
			}
			set {
				deleteFlag = value;
			}
		}
		
		public string PkgUrl {
			get {
				return pkgUrl;
			}
			set {
				pkgUrl = value;
			}
		}
		
		public string PkgName {
			get {
				return pkgName;
			}
			set {
				pkgName = value;
			}
		}
		
		public string PkgId {
			get {
				return pkgId;
			}
			set {
				pkgId = value;
			}
		}
		
		public string Domain {
			get {
				return domain;
			}
			set {
				domain = value;
			}
		}
		
		public string IsOfflinesStr {
			get {
				return isOfflinesStr;
			}
			set {
				isOfflinesStr = value;
			}
		}
		
		public string PkgMd5 {
			get {
				return pkgMd5;
			}
			set {
				pkgMd5 = value;
			}
		}
		
		public string FeedbackUl {
			get {
				return feedbackUl;
			}
			set {
				feedbackUl = value;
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
