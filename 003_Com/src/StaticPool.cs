using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Named pools of objects kept across page openings, each keyed by an int (a hero id for the hero
/// list's cells). DeleteAllPool destroys what they hold, when the game data is cleaned.
/// </summary>
public class StaticPool
{
	private static Dictionary<string, StaticPool> pools = new Dictionary<string, StaticPool>();

	private Dictionary<int, GameObject> objects = new Dictionary<int, GameObject>();

	public static StaticPool GetPool(string name)
	{
		StaticPool pool;
		if (!pools.TryGetValue(name, out pool))
		{
			pool = new StaticPool();
			pools[name] = pool;
		}
		return pool;
	}

	/// <summary>
	/// Keeps obj under key; an object already kept there is destroyed.
	/// </summary>
	public void Push(int key, GameObject obj)
	{
		GameObject old;
		if (objects.TryGetValue(key, out old) && old != obj && old != null)
		{
			Object.Destroy(old);
		}
		objects[key] = obj;
	}

	/// <summary>
	/// Takes the object kept under key out of the pool; null when there is none.
	/// </summary>
	public GameObject Pop(int key)
	{
		GameObject obj;
		if (!objects.TryGetValue(key, out obj))
		{
			return null;
		}
		objects.Remove(key);
		return obj;
	}

	public static void DeleteAllPool()
	{
		foreach (StaticPool pool in pools.Values)
		{
			foreach (GameObject obj in pool.objects.Values)
			{
				if (obj != null)
				{
					Object.Destroy(obj);
				}
			}
		}
		pools.Clear();
	}
}
