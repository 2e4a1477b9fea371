// Stands in for the game's server: the dictionary database it serves for the client's download
// step, built at start from 003_Com/Data/dict.sql into a SQLite file and zipped with SharpZipLib.
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Data.Sqlite;

namespace GameServer
{
	public class DictDatabase
	{
		/// <summary>The path the zip is served at.</summary>
		public const string ZipName = "dict.zip";
		/// <summary>The one entry of the zip: the file the client opens as its database.</summary>
		public const string EntryName = "H1";

		public string File;
		public byte[] Zip;

		public static DictDatabase Build(string sqlPath)
		{
			DictDatabase db = new DictDatabase();
			db.File = Path.Combine(Path.GetTempPath(), "h1-dict-" + Guid.NewGuid().ToString("N") + ".db");
			using (SqliteConnection connection = db.Open())
			{
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = System.IO.File.ReadAllText(sqlPath);
				command.ExecuteNonQuery();
			}
			MemoryStream zipped = new MemoryStream();
			using (ZipOutputStream zip = new ZipOutputStream(zipped))
			{
				zip.PutNextEntry(new ZipEntry(EntryName) { DateTime = DateTime.Now });
				byte[] bytes = System.IO.File.ReadAllBytes(db.File);
				zip.Write(bytes, 0, bytes.Length);
				zip.CloseEntry();
			}
			db.Zip = zipped.ToArray();
			return db;
		}

		SqliteConnection Open()
		{
			SqliteConnection connection = new SqliteConnection("Data Source=" + File + ";Pooling=False");
			connection.Open();
			return connection;
		}

		/// <summary>Each row that a query with the given parameters gives, as column name to value.</summary>
		public List<Dictionary<string, object>> Rows(string sql, params object[] parameters)
		{
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			using (SqliteConnection connection = Open())
			{
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = sql;
				for (int i = 0; i < parameters.Length; i++)
					command.Parameters.AddWithValue("$" + (i + 1), parameters[i]);
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						Dictionary<string, object> row = new Dictionary<string, object>();
						for (int c = 0; c < reader.FieldCount; c++)
							row[reader.GetName(c)] = reader.GetValue(c);
						rows.Add(row);
					}
				}
			}
			return rows;
		}

		public void Delete()
		{
			System.IO.File.Delete(File);
		}
	}
}
