// Stand-in for the GeneXus data layer (GxClasses): runs the cursors that the programs' *__default helpers define,
// through Npgsql, on the connection string of the GX_CONNECTION environment variable (default: this machine).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier
{
	public class ParDef { public string Name; public ParDef(string name) => Name = name; }

	public class CursorDef
	{
		public string Name, SQL;
		public Object[] Parms;
		public CursorDef(string name, string sql, Object[] parms) { Name = name; SQL = sql; Parms = parms; }
	}

	public class Cursor
	{
		public CursorDef Def;
		public List<object[]> Rows = new();
		public int Pos;
		public Cursor(CursorDef def) => Def = def;
	}

	public class ForEachCursor : Cursor { public ForEachCursor(CursorDef def) : base(def) { } }

	public class UpdateCursor : Cursor { public UpdateCursor(CursorDef def) : base(def) { } }

	public abstract class DataStoreHelperBase
	{
		public abstract Cursor[] getCursors();
		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints) => null;
		protected void AddWhere(StringBuilder where, string condition) => where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
	}

	/// <summary>
	/// Executes a helper's cursors. A dynamic statement returns its SQL and a flag a parameter, 1 where the
	/// parameter is left out. Each fetched row fills the cursor's buffers in column order; a bool[] buffer right
	/// after a column's buffer holds that column's null flag.
	/// </summary>
	public class DataStoreProvider
	{
		IGxContext context;
		DataStoreHelperBase helper;
		Object[][] buffers, constraints;
		Cursor[] cursors;

		public DataStoreProvider(IGxContext context, DataStoreHelperBase helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			constraints = new Object[cursors.Length][];
		}

		public void dynParam(int cursor, Object[] parms) => constraints[cursor] = (Object[])parms[0];

		public void execute(int cursor, Object[] parms)
		{
			Cursor c = cursors[cursor];
			string sql = c.Def.SQL;
			short[] skip = new short[parms.Length];
			if (constraints[cursor] != null)
			{
				Object[] statement = helper.getDynamicStatement(cursor, context, constraints[cursor]);
				sql = (string)statement[0];
				skip = (short[])statement[1];
			}
			using var connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("GX_CONNECTION") ?? "Host=localhost;Username=gx;Password=gx;Database=actividades");
			connection.Open();
			using var command = new NpgsqlCommand(sql, connection);
			for (int i = 0; i < parms.Length; i++)
			{
				if (skip[i] == 0)
				{
					command.Parameters.AddWithValue(((ParDef)c.Def.Parms[i]).Name, parms[i] is IEnumerable<string> list ? list.ToArray() : parms[i]);
				}
			}
			c.Rows.Clear();
			c.Pos = 0;
			if (c is UpdateCursor)
			{
				command.ExecuteNonQuery();
				return;
			}
			using var reader = command.ExecuteReader();
			while (reader.Read())
			{
				var row = new object[reader.FieldCount];
				reader.GetValues(row);
				c.Rows.Add(row);
			}
			getResults(cursor);
		}

		void getResults(int cursor)
		{
			Cursor c = cursors[cursor];
			if (c.Pos >= c.Rows.Count)
			{
				return;
			}
			int column = -1;
			foreach (Array buffer in buffers[cursor])
			{
				Type type = buffer.GetType().GetElementType();
				if (type == typeof(bool) && column >= 0)
				{
					buffer.SetValue(c.Rows[c.Pos][column] is DBNull, 0);
					continue;
				}
				object value = c.Rows[c.Pos][++column];
				buffer.SetValue(value is DBNull ? (type == typeof(string) ? "" : Activator.CreateInstance(type)) : value is DateOnly date ? date.ToDateTime(TimeOnly.MinValue) : Convert.ChangeType(value, type), 0);
			}
		}

		public int getStatus(int cursor) => cursors[cursor].Pos < cursors[cursor].Rows.Count ? 0 : 101;

		public void readNext(int cursor)
		{
			cursors[cursor].Pos++;
			getResults(cursor);
		}

		public void close(int cursor) => cursors[cursor].Rows.Clear();
	}
}

namespace GeneXus.Application
{
	/// <summary>Base of the procedures (prc_*).</summary>
	public class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;
		public virtual void initialize() { }
	}
}
