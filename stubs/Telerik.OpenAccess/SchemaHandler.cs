// Stand-in for Telerik OpenAccess (Telerik.OpenAccess): the schema handler that creates and updates a context's tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace Telerik.OpenAccess
{
    public interface ISchemaCreatorService
    {
    }

    /// <summary>DDL for the entity types a context exposes as IQueryable properties.</summary>
    public class SchemaHandler
    {
        private const string Separator = ";\n";
        private readonly OpenAccessContext context;
        private readonly Type[] types;

        internal SchemaHandler(OpenAccessContext context, Type[] types)
        {
            this.context = context;
            this.types = types;
        }

        public bool DatabaseExists()
        {
            // This stub only checks that the SQLite file named by the connection string's Data
            // Source exists.
            return File.Exists(new SqliteConnectionStringBuilder(this.context.ConnectionString).DataSource);
        }

        public void CreateDatabase()
        {
            string directory = Path.GetDirectoryName(Path.GetFullPath(new SqliteConnectionStringBuilder(this.context.ConnectionString).DataSource));
            Directory.CreateDirectory(directory);
            using (SqliteConnection connection = this.context.Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "VACUUM";
                command.ExecuteNonQuery();
            }
        }

        public string CreateDDLScript()
        {
            return string.Concat(this.types.Select(x => CreateTable(OpenAccessContext.TableOf(x)) + Separator));
        }

        /// <summary>Creates the missing tables and adds the missing columns; empty when nothing is missing.</summary>
        public string CreateUpdateDDLScript(object properties)
        {
            // This stub never reads the properties argument. The library takes
            // SchemaUpdateProperties here to shape the update script.
            List<string> statements = new List<string>();
            using (SqliteConnection connection = this.context.Open())
            {
                foreach (Type type in this.types)
                {
                    OpenAccessContext.Table table = OpenAccessContext.TableOf(type);
                    HashSet<string> existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT name FROM pragma_table_info(@table)";
                        command.Parameters.AddWithValue("@table", table.Name);
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                existing.Add(reader.GetString(0));
                            }
                        }
                    }
                    if (existing.Count == 0)
                    {
                        statements.Add(CreateTable(table));
                    }
                    else
                    {
                        statements.AddRange(table.Columns.Where(x => !existing.Contains(x.Name)).Select(x => "ALTER TABLE \"" + table.Name + "\" ADD COLUMN " + Column(x)));
                    }
                }
            }
            return string.Concat(statements.Select(x => x + Separator));
        }

        public void ExecuteDDLScript(string script)
        {
            using (SqliteConnection connection = this.context.Open())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = script;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
        }

        /// <summary>Runs each statement on its own, going on past those that fail.</summary>
        public void ForceExecuteDDLScript(string script)
        {
            using (SqliteConnection connection = this.context.Open())
            {
                foreach (string statement in script.Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries))
                {
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = statement;
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (SqliteException)
                        {
                        }
                    }
                }
            }
        }

        private static string CreateTable(OpenAccessContext.Table table)
        {
            bool rowId = table.Keys.Length == 1 && table.Keys[0].PropertyType == typeof(int);
            IEnumerable<string> columns = table.Columns.Select(x => Column(x) + (rowId && x == table.Keys[0] ? " PRIMARY KEY" : ""));
            if (!rowId)
            {
                columns = columns.Concat(new[] { "PRIMARY KEY (" + string.Join(", ", table.Keys.Select(x => "\"" + x.Name + "\"")) + ")" });
            }
            return "CREATE TABLE \"" + table.Name + "\" (" + string.Join(", ", columns) + ")";
        }

        private static string Column(PropertyInfo column)
        {
            Type type = Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType;
            string sqlType = type == typeof(string) || type == typeof(DateTime) ? "TEXT" : type == typeof(float) || type == typeof(double) ? "REAL" : type == typeof(decimal) ? "NUMERIC" : "INTEGER";
            return "\"" + column.Name + "\" " + sqlType;
        }
    }
}
