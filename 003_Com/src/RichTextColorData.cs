/*
 * Colour constants with channels given on a 0–255 scale, plus a helper that wraps text in bracket
 * colour tags ending with "[-]".
 */
using UnityEngine;

public class RichTextColorData {

	/// <summary>
	/// Color keeps these numbers as given, so GetColoredRichText can cast each channel straight to
	/// int.
	/// </summary>
	public static Color Common = new Color(81, 30, 30);
	
	public static Color Normal = new Color(16, 114, 25);

	public static Color Good = new Color(170, 255, 86);

	public static Color Rare = new Color(255, 0, 255);

	public static Color Epic = new Color(86, 170, 255);

	public static Color Legend = new Color(255, 211, 155);
	
	public static Color Red = new Color(255, 0, 0);

	public static Color Black = new Color (0, 0, 0);

	public static Color 技能升级颜色 = new Color (252, 200, 24);

	public static string GetColoredRichText(string text, Color color) {
		// Each channel becomes two hex digits: Red (255, 0, 0) gives "[ff0000]", since 0 converts
		// to "0" and is padded to "00".
		string colorString = "[" 
				+ string.Format("{0:2}{1:2}{2:2}",
			                    System.Convert.ToString((int)color.r, 16).PadLeft(2, '0'),
			                    System.Convert.ToString((int)color.g, 16).PadLeft(2, '0'),
			                    System.Convert.ToString((int)color.b, 16).PadLeft(2, '0'))
				+ "]";

        return string.Format("{0}{1}{2}", colorString, text, "[-]");
	}
}
