using System;
using System.Collections.Generic;
using System.Collections;

//Summary:
//    This class is a kind of dictionary used to reserve the order you add
//     the list. It uses a list and a dictionary to be implemented.

//Declare TKey as a kind of type which realizes the IComparable interface.
public class OrderDictionary<K, T> 
  where K : IComparable
{
    //Define the compare method
    private Comparison<T> comparisonMethod=null;

    //Defines the list which is used to save the order of insert
    private List<T> innerList = new List<T>();

    //Defines the dictionary to fast retrieve the element
    private Dictionary<K, T> innerDict = new Dictionary<K, T>();

    //The default constructor of the class
    public OrderDictionary() {}

    //Another constructor of the class with a custom compare method
    public OrderDictionary(Comparison<T> comparer)
    {
        this.comparisonMethod = comparer;
    }

    //Add an element to the end
    public void Add(K key, T value)
    {
        // A duplicate key is logged and ignored, and the first value is kept.
        if (this.innerDict.ContainsKey(key))
		{
			UnityEngine.Debug.Log("the key has already exist!");
			return;
		}
        this.innerDict.Add(key, value);
        this.innerList.Add(value);
    }
    //Remove an element
    public void Remove(K key)
    {
		T temp;
		if (innerDict.TryGetValue(key, out temp))
		{
	            this.innerDict.Remove(key);
	            // List.Remove drops the first equal value, which may be the one added under
	            // another key. This shifts the order but not the count.
	            this.innerList.Remove(temp);
		}
    }
    //Determine whether a key exists
    public bool Contains(K key)
    {
        return this.innerDict.ContainsKey(key);
    }
    //Determine whether a value exists

    public bool ContainsValue(T value)
    {
        // This is a linear scan over the list.
        return this.innerList.Contains(value);
    }
    //Determaine whether a key exists
    public bool ContainsKey(K key)
    {
        return this.innerDict.ContainsKey(key);
    }
    //Clear the content
    public void Clear()
    {
        this.innerList.Clear();
        this.innerDict.Clear();
    }

    //Copy the elements to other array
    public void CopyTo(T[] array, int index)
    {
        // Values are copied in list order, which is insertion order unless Sort was called.
        this.innerList.CopyTo(array, index);
    }

    //Get a iterator
    public IEnumerator<T> GetEnumerator() 
    {
        // Only values are enumerated, in list order. Keys cannot be reached this way.
        return this.innerList.GetEnumerator();
    }

    //Get the count of the elements
    public int Count 
    {
        get { return this.innerList.Count; }
    }

    //Get the item by key
    public T this[K key]
    {
        // A missing key throws KeyNotFoundException.
        get { return this.innerDict[key]; }
        // Setting a new key adds it at the end; setting a held key replaces its value in place.
        set
        {
            T old;
            if (this.innerDict.TryGetValue(key, out old))
                this.innerList[this.innerList.IndexOf(old)] = value;
            else
                this.innerList.Add(value);
            this.innerDict[key] = value;
        }
    }

    /// <summary>
    /// 普通的sort influce the order
    /// </summary>
    public void Sort()
    {
        // Without a comparer from the constructor, this call does nothing.
        if (comparisonMethod!=null)
        {
            // Sorting reorders only the list. Key lookups are unaffected, and later Adds append
            // after the sorted items.
            this.innerList.Sort(comparisonMethod);
        }
    }

    /// <summary>
    /// 按照自定义的排序
    /// </summary>
    public void Sort(Comparison<T> comparer)
    {
        // This reorders only the list, the same as the overload above.
        this.innerList.Sort(comparer); ;
    }

}
