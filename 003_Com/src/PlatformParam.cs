/*
 * Reads the platform number from the Resources text asset "PlatformParm" the first time 平台类型 is
 * read. The parsed number is cached in PLATFORM_XIAOMI, where -1 means not yet loaded.
 */
using UnityEngine;
using System.Xml.Serialization;
using System;

public class PlatformParam
{
	public static int PLATFORM_XIAOMI = -1;
	public static int PLATFORM_HUAWEI = 1;
	public static int 平台类型
	{
		get{
			if(PLATFORM_XIAOMI != -1) {
				return PLATFORM_XIAOMI;
			} else {
				TextAsset text = Resources.Load ("PlatformParm") as TextAsset;
				string strPlatform = text.text;
				// int.Parse throws FormatException on non-integer text. A missing asset leaves
				// text null, so reading text.text throws first.
				PLATFORM_XIAOMI = int.Parse(strPlatform);
				Resources.UnloadAsset(text);
				return PLATFORM_XIAOMI;
			}
		}
	}
}
