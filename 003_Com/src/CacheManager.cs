using System.Collections.Generic;

/// <summary>
/// Process-wide cache of dictionary lookups by key; a key may hold null, which remembers a miss.
/// </summary>
public class CacheManager
{
	private static Dictionary<string, object> cache = new Dictionary<string, object>();

	public static bool IsExist(string key)
	{
		return cache.ContainsKey(key);
	}

	public static object Get(string key)
	{
		object value;
		cache.TryGetValue(key, out value);
		return value;
	}

	public static void Set(string key, object value)
	{
		cache[key] = value;
	}

	public static void Clear()
	{
		cache.Clear();
	}
}
