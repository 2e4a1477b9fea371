// Stand-in for the SQLite kit plug-in (SQLiteDB, SQLiteQuery), handed on to Microsoft.Data.Sqlite.
using System;
using Microsoft.Data.Sqlite;

public class SQLiteDB
{
	internal SqliteConnection connection;

	public void Open(string filename)
	{
		connection = new SqliteConnection("Data Source=" + filename + ";Mode=ReadOnly;Pooling=False");
		connection.Open();
	}

	public void Close()
	{
		if (connection != null) connection.Dispose();
		connection = null;
	}
}

/// <summary>
/// One statement; Bind fills the numbered parameters ?1, ?2, ... in order.
/// </summary>
public class SQLiteQuery
{
	private SqliteCommand command;
	private SqliteDataReader reader;

	public SQLiteQuery(SQLiteDB db, string query)
	{
		command = db.connection.CreateCommand();
		command.CommandText = query;
	}

	public void Bind(object value)
	{
		command.Parameters.AddWithValue("?" + (command.Parameters.Count + 1), value ?? DBNull.Value);
	}

	public bool Step()
	{
		if (reader == null) reader = command.ExecuteReader();
		return reader.Read();
	}

	public int GetInteger(string column)
	{
		object value = reader[column];
		return value is DBNull ? 0 : Convert.ToInt32(value);
	}

	public double GetDouble(string column)
	{
		object value = reader[column];
		return value is DBNull ? 0 : Convert.ToDouble(value);
	}

	public string GetString(string column)
	{
		object value = reader[column];
		return value is DBNull ? null : Convert.ToString(value);
	}

	public void Release()
	{
		if (reader != null) reader.Dispose();
		command.Dispose();
	}
}
