using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Named pools of objects kept for reuse by key (a list's cells by hero id): a pushed object
/// waits, hidden, under the pool's own object until it is popped again.
/// </summary>
public class StaticPool
{
	static readonly Dictionary<string, StaticPool> pools = new Dictionary<string, StaticPool>();

	readonly Dictionary<int, List<GameObject>> objects = new Dictionary<int, List<GameObject>>();
	GameObject holder;
	readonly string name;

	StaticPool(string name)
	{
		this.name = name;
	}

	public static StaticPool GetPool(string name)
	{
		StaticPool pool;
		if (!pools.TryGetValue(name, out pool))
		{
			pool = new StaticPool(name);
			pools[name] = pool;
		}
		return pool;
	}

	public void Push(int key, GameObject obj)
	{
		if (holder == null)
		{
			holder = new GameObject(name);
			holder.SetActive(false);
		}
		List<GameObject> list;
		if (!objects.TryGetValue(key, out list)) objects[key] = list = new List<GameObject>();
		obj.transform.parent = holder.transform;
		list.Add(obj);
	}

	/// <summary>An object kept under key, taken out of the pool; null when there is none.</summary>
	public GameObject Pop(int key)
	{
		List<GameObject> list;
		if (!objects.TryGetValue(key, out list)) return null;
		while (list.Count > 0)
		{
			GameObject obj = list[list.Count - 1];
			list.RemoveAt(list.Count - 1);
			if (obj != null)
			{
				obj.transform.parent = null;
				return obj;
			}
		}
		return null;
	}

	/// <summary>Destroys what every pool holds.</summary>
	public static void DeleteAllPool()
	{
		foreach (StaticPool pool in pools.Values)
		{
			if (pool.holder != null) Object.Destroy(pool.holder);
			pool.holder = null;
			pool.objects.Clear();
		}
		pools.Clear();
	}
}
