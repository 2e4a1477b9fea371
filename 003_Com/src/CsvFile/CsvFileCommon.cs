// CSVの設定
namespace CsvFile
{
	/// <summary>
	/// Comma and Quote read and write slots 0 and 1 of delimiters. The line-break slots cannot be
	/// changed through them.
	/// </summary>
	public abstract class CsvFileCommon
	{
		// CSVで使われるカンマをpublicなメンバからアクセスさせない
		private const int comma = 0;
		// CSVの囲み文字をpublicなメンバからアクセスさせない
		private const int quote = 1;

		// デフォルトの区切り文字と囲み文字
		protected char[] delimiters = new char[] { ',', '"', '\r', '\n' };

		


		public char Comma {
			get { 
					return delimiters [comma];
			}
			set { 
					delimiters [comma] = value;
			}
		}

		public char Quote {
			get {
					return delimiters [quote];
			}
			set {
					delimiters [quote] = value;
			}
		}



	}
	
}
