using UnityEngine;

/// <summary>
/// The dictionary database at persistentDataPath/H1, opened on first use (and again when that path
/// changes); every query goes through it and is counted.
/// </summary>
public class SqliteGate
{
	private static SqliteGate dao;
	private SQLiteDB db = new SQLiteDB();
	private string path;
	private int queryCount;

	public static SqliteGate GetDao()
	{
		string file = Application.persistentDataPath + "/H1";
		if (dao == null || dao.path != file)
		{
			if (dao != null) dao.db.Close();
			dao = new SqliteGate();
			dao.db.Open(file);
			dao.path = file;
		}
		return dao;
	}

	/// <summary>
	/// Values fill the numbered parameters ?1, ?2, ... of sql in order.
	/// </summary>
	public SQLiteQuery Query(string sql, params object[] values)
	{
		queryCount++;
		SQLiteQuery query = new SQLiteQuery(db, sql);
		foreach (object value in values)
		{
			query.Bind(value);
		}
		return query;
	}

	public int DebugCount()
	{
		Debug.Log("SqliteGate queries: " + queryCount);
		return queryCount;
	}
}
