/*
 * Loads the language text resource into a static table from integer id to text on the first
 * lookup, then serves strings by id.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System.IO;


public class LanguageTools
{

	public static Dictionary<int,string> dicDict;

	public static void Init()
	{
		TextAsset textAsset = Resources.Load("language") as TextAsset;
		StringReader reader = new StringReader(System.Text.Encoding.UTF8.GetString(textAsset.bytes)); 
		dicDict = new Dictionary<int, string>();
		char[] tempChar = new char[]{','};

		for (string line = reader.ReadLine() ;; line = reader.ReadLine()) {
			if(line == null) return;
			// Empty or single-space lines are skipped. Any other line must split on commas into
			// exactly two non-empty parts, so a text that contains a comma is logged and dropped.
			if(line == string.Empty || line == " ") continue;
			
			string[] parts = line.Split(tempChar,System.StringSplitOptions.RemoveEmptyEntries);
			if(parts != null && parts.Length == 2) {
				// A repeated id keeps the text from the later line.
				dicDict[int.Parse(parts[0])] = parts[1];
			}else{
				Debug.LogError("CSV error. " + line);
			}
		}
	}
	
	public static string GetText(int id) {
		if(dicDict == null) {
			Init ();
		}

		if(dicDict.ContainsKey(id) == false) {
			Debug.LogError("Csv dont has this key:" + id);
			// A missing id is logged and gives an empty string instead of an exception.
			return string.Empty;
		}

		return dicDict[id];
	}
	
}
