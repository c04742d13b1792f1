// Stand-in for Castle ActiveRecord, reading through Npgsql.
using System;
using System.Collections;
using System.Reflection;
using Npgsql;

namespace Castle.ActiveRecord;

public enum PrimaryKeyType
{
	Sequence
}

public class ActiveRecordAttribute : Attribute
{
}

public class PropertyAttribute(string column = null) : Attribute
{
	public string Column = column;
}

public class PrimaryKeyAttribute : PropertyAttribute
{
	public PrimaryKeyAttribute(PrimaryKeyType type, string column) : base(column)
	{
	}
}

public class ActiveRecordBase
{
	private static NpgsqlDataSource database = NpgsqlDataSource.Create("Host=/var/run/postgresql");

	public static Array FindAll(Type type)
	{
		using NpgsqlDataReader reader = database.CreateCommand("SELECT * FROM " + type.Name).ExecuteReader();
		ArrayList records = new();
		while (reader.Read())
		{
			records.Add(Activator.CreateInstance(type));
			foreach (PropertyInfo property in type.GetProperties())
			{
				property.SetValue(records[^1], reader[property.GetCustomAttribute<PropertyAttribute>()?.Column ?? property.Name]);
			}
		}
		return records.ToArray(type);
	}

	public static object FindByPrimaryKey(Type type, object id)
	{
		// An ID with no matching row gives null in this stub, whereas Castle ActiveRecord's
		// FindByPrimaryKey throws a NotFoundException.
		return Array.Find((object[])FindAll(type), record => Array.Find(type.GetProperties(), property => property.IsDefined(typeof(PrimaryKeyAttribute))).GetValue(record).Equals(id));
	}
}
