/*
 * Loads tab-separated page records from the pageinfo resource into a static table keyed by page id
 * on the first lookup. Pages are then found by name by scanning that table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

public class PageInfo {
	public int pageId;
	public string pageName;
	public bool canRepeat;
}

public class PageInfoTools
{
	
	public static Dictionary<int,PageInfo> dicDict;
	
	public static void Init()
	{
		TextAsset textAsset = Resources.Load("pageinfo") as TextAsset;
		
		StringReader reader = new StringReader(System.Text.Encoding.UTF8.GetString(textAsset.bytes));
		
		dicDict = new Dictionary<int,PageInfo>();
		// This first read consumes the header line so the loop starts at the first data row.
		string strLine = reader.ReadLine(); 

		while ((strLine = reader.ReadLine()) != null )
		{
			string[] parts = strLine.Split(new char[]{'\t'});
			PageInfo info = new PageInfo();
			info.pageId = Convert.ToInt32(parts[0]);
			info.pageName = parts[1];
			// Any third column other than "0" marks the page as repeatable.
			info.canRepeat = parts[2] == "0" ? false : true;
			dicDict[info.pageId] = info;
		}
	}
	
	public static PageInfo GetPageInfo(string name) {
		if(dicDict == null) {
			Init ();
		}
		
		foreach( KeyValuePair<int,PageInfo> info in dicDict) {
			if(info.Value.pageName == name) {
				return info.Value;
			}
		}
		
		// A name with no match gives null; with duplicate names, the record returned depends on
		// the dictionary's enumeration order.
		return null;
	}
	
}
