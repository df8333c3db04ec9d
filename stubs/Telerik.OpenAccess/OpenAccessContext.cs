// Stand-in for Telerik OpenAccess (Telerik.OpenAccess): the context, a unit of work over an SQLite database through Microsoft.Data.Sqlite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// Maps table = class name and column = public read/write property name, enums as integers.
    /// Within one context a key gives one object. SaveChanges writes what was added, what was
    /// deleted and every property whose value differs from what was read.
    /// </summary>
    public class OpenAccessContext
    {
        internal class Table
        {
            public string Name;
            public PropertyInfo[] Columns;
            public PropertyInfo[] Keys;
        }

        private static readonly Dictionary<Type, Table> tables = new Dictionary<Type, Table>();

        private readonly Dictionary<string, object> objects = new Dictionary<string, object>();
        private readonly Dictionary<object, object[]> readValues = new Dictionary<object, object[]>(ReferenceEqualityComparer.Instance);
        private readonly List<object> added = new List<object>();
        private readonly List<object> deleted = new List<object>();

        /// <summary>
        /// A connection-string name from the configuration's connectionStrings, or else a
        /// connection string. |DataDirectory| stands for the program's folder.
        /// </summary>
        public OpenAccessContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connection];
            string connectionString = settings != null ? settings.ConnectionString : connection;
            // This stub ignores the backendConfiguration and metadataSource arguments, so it
            // always works on SQLite and maps by convention; the library uses them to choose the
            // backend and the mapping.
            this.ConnectionString = connectionString.Replace("|DataDirectory|", (AppDomain.CurrentDomain.GetData("DataDirectory") as string) ?? AppContext.BaseDirectory);
        }

        internal string ConnectionString { get; private set; }

        /// <summary>A deferred query: every enumeration reads the table's current rows.</summary>
        public IQueryable<T> GetAll<T>()
        {
            // The library translates a LINQ query to SQL. This stub instead reads every row of the
            // table on each enumeration and filters them in memory with LINQ to Objects.
            return this.Read<T>().AsQueryable();
        }

        public T GetObjectByKey<T>(ObjectKey key)
        {
            PropertyInfo keyColumn = TableOf(typeof(T)).Keys[0];
            return this.Read<T>().FirstOrDefault(x => Equals(keyColumn.GetValue(x), FromDb(key.Id, keyColumn.PropertyType)));
        }

        public void Add(object entity)
        {
            if (!this.added.Contains(entity))
            {
                this.added.Add(entity);
            }
        }

        public void Delete(object entity)
        {
            if (!this.added.Remove(entity) && !this.deleted.Contains(entity))
            {
                this.deleted.Add(entity);
            }
        }

        public void Delete(IEnumerable entities)
        {
            foreach (object entity in entities.Cast<object>().ToList())
            {
                this.Delete(entity);
            }
        }

        public void SaveChanges()
        {
            using (SqliteConnection connection = this.Open())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                foreach (object entity in this.deleted)
                {
                    Table table = TableOf(entity.GetType());
                    Execute(transaction, "DELETE FROM \"" + table.Name + "\" WHERE " + Where(table.Keys, 0), this.KeyValues(table, entity));
                    this.Forget(table, entity);
                }
                foreach (object entity in this.added)
                {
                    Table table = TableOf(entity.GetType());
                    PropertyInfo generated = table.Keys.Length == 1 && table.Keys[0].PropertyType == typeof(int) && (int)table.Keys[0].GetValue(entity) == 0 ? table.Keys[0] : null;
                    PropertyInfo[] columns = table.Columns.Where(x => x != generated).ToArray();
                    Execute(transaction, "INSERT INTO \"" + table.Name + "\" (" + string.Join(", ", columns.Select(x => "\"" + x.Name + "\"")) + ") VALUES (" + string.Join(", ", columns.Select((x, i) => "@p" + i)) + ")", columns.Select(x => x.GetValue(entity)).ToArray());
                    if (generated != null)
                    {
                        generated.SetValue(entity, Convert.ToInt32(Scalar(transaction, "SELECT last_insert_rowid()")));
                    }
                    this.Track(table, entity);
                }
                foreach (KeyValuePair<object, object[]> pair in this.readValues.ToList())
                {
                    Table table = TableOf(pair.Key.GetType());
                    PropertyInfo[] changed = table.Columns.Where((x, i) => !Equals(x.GetValue(pair.Key), pair.Value[i])).ToArray();
                    if (changed.Length > 0)
                    {
                        object[] values = changed.Select(x => x.GetValue(pair.Key)).Concat(this.KeyValues(table, pair.Key)).ToArray();
                        Execute(transaction, "UPDATE \"" + table.Name + "\" SET " + string.Join(", ", changed.Select((x, i) => "\"" + x.Name + "\" = @p" + i)) + " WHERE " + Where(table.Keys, changed.Length), values);
                        this.Forget(table, pair.Key);
                        this.Track(table, pair.Key);
                    }
                }
                transaction.Commit();
            }
            this.added.Clear();
            this.deleted.Clear();
        }

        /// <summary>Drops pending adds and deletes and puts read objects back to the values read.</summary>
        public void ClearChanges()
        {
            this.added.Clear();
            this.deleted.Clear();
            foreach (KeyValuePair<object, object[]> pair in this.readValues)
            {
                PropertyInfo[] columns = TableOf(pair.Key.GetType()).Columns;
                for (int i = 0; i < columns.Length; i++)
                {
                    columns[i].SetValue(pair.Key, pair.Value[i]);
                }
            }
        }

        public SchemaHandler GetSchemaHandler()
        {
            // This stub takes the entity types from the derived context's public IQueryable<T>
            // properties. The library takes them from the context's mapping metadata.
            Type[] types = this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition() == typeof(IQueryable<>))
                .Select(x => x.PropertyType.GetGenericArguments()[0]).Distinct().ToArray();
            return new SchemaHandler(this, types);
        }

        internal SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection(this.ConnectionString);
            connection.Open();
            return connection;
        }

        private IEnumerable<T> Read<T>()
        {
            foreach (T entity in this.Load<T>())
            {
                yield return entity;
            }
        }

        private List<T> Load<T>()
        {
            Table table = TableOf(typeof(T));
            List<T> result = new List<T>();
            using (SqliteConnection connection = this.Open())
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM \"" + table.Name + "\"";
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row[reader.GetName(i)] = reader.GetValue(i);
                        }
                        object entity;
                        if (!this.objects.TryGetValue(IdentityOf(table, table.Keys.Select(x => FromDb(row[x.Name], x.PropertyType))), out entity))
                        {
                            entity = Activator.CreateInstance(typeof(T));
                            foreach (PropertyInfo column in table.Columns)
                            {
                                object value;
                                if (row.TryGetValue(column.Name, out value) && !(value is DBNull))
                                {
                                    column.SetValue(entity, FromDb(value, column.PropertyType));
                                }
                            }
                            this.Track(table, entity);
                        }
                        result.Add((T)entity);
                    }
                }
            }
            return result;
        }

        private void Track(Table table, object entity)
        {
            object[] values = table.Columns.Select(x => x.GetValue(entity)).ToArray();
            this.readValues[entity] = values;
            this.objects[IdentityOf(table, table.Keys.Select(x => x.GetValue(entity)))] = entity;
        }

        private void Forget(Table table, object entity)
        {
            this.objects.Remove(IdentityOf(table, this.KeyValues(table, entity)));
            this.readValues.Remove(entity);
        }

        /// <summary>The key as read (what the row is found by), or the current key of an object not read.</summary>
        private object[] KeyValues(Table table, object entity)
        {
            object[] values;
            if (this.readValues.TryGetValue(entity, out values))
            {
                return table.Keys.Select(x => values[Array.IndexOf(table.Columns, x)]).ToArray();
            }
            return table.Keys.Select(x => x.GetValue(entity)).ToArray();
        }

        private static string IdentityOf(Table table, IEnumerable<object> keyValues)
        {
            return table.Name + "|" + string.Join("|", keyValues.Select(x => Convert.ToString(x, CultureInfo.InvariantCulture)));
        }

        private static string Where(PropertyInfo[] keys, int firstParameter)
        {
            return string.Join(" AND ", keys.Select((x, i) => "\"" + x.Name + "\" = @p" + (firstParameter + i)));
        }

        private static void Execute(SqliteTransaction transaction, string sql, object[] values)
        {
            using (SqliteCommand command = transaction.Connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i] == null ? DBNull.Value : values[i] is Enum ? Convert.ToInt64(values[i]) : values[i]);
                }
                command.ExecuteNonQuery();
            }
        }

        private static object Scalar(SqliteTransaction transaction, string sql)
        {
            using (SqliteCommand command = transaction.Connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        private static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        internal static Table TableOf(Type type)
        {
            lock (tables)
            {
                Table table;
                if (!tables.TryGetValue(type, out table))
                {
                    PropertyInfo[] columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(x => x.CanRead && x.CanWrite && x.GetIndexParameters().Length == 0 && IsScalar(x.PropertyType)).ToArray();
                    string[] keys = KeyNames(type, columns);
                    table = new Table { Name = type.Name, Columns = columns, Keys = columns.Where(x => keys.Contains(x.Name)).ToArray() };
                    if (table.Keys.Length == 0)
                    {
                        // A class without a known key is identified by all its values.
                        table.Keys = columns;
                    }
                    tables[type] = table;
                }
                return table;
            }
        }

        /// <summary>The key: the enhancer's registered key fields, [PersistentPrimaryKey] properties, else Id.</summary>
        private static string[] KeyNames(Type type, PropertyInfo[] columns)
        {
            PersistentClassesRegistry.RegistryFieldInfo[] registered = PersistentClassesRegistry.GetFields(type);
            if (registered != null)
            {
                return registered.Where(x => x.IsPrimaryKey).Select(x => x.PropertyName).ToArray();
            }
            string[] marked = columns.Where(x => x.IsDefined(typeof(PersistentPrimaryKeyAttribute))).Select(x => x.Name).ToArray();
            if (marked.Length > 0)
            {
                return marked;
            }
            return new[] { "Id" };
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
