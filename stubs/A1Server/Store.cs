// Stand-in for the A1 server, which is not part of this project: keeps the models in an SQLite file,
// one table per model named by its DF class in AlviNo.A1Common.Data, with that class's DBField columns
// plus ModelData, the whole model serialized, so child lists come back as they went in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using AlviNo.Data;
using Mono.Data.Sqlite;

namespace A1Server
{
    /// <summary>
    /// A model's table: its name and columns, each column read from the model's property of the same name.
    /// </summary>
    public sealed class Table
    {
        public Type Model;
        public string Name;
        public List<string> Columns = new List<string>();
        public Dictionary<string, PropertyInfo> Properties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
        public PropertyInfo ID;

        public bool HasColumn(string name)
        {
            return Columns.Exists(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static class Store
    {
        public const string DataColumn = "ModelData";
        public static readonly Assembly ModelAssembly = typeof(AlviNo.A1Common.Model.Employee).Assembly;
        public static readonly Assembly DataAssembly = typeof(AlviNo.A1Common.Data.DFEmployee).Assembly;

        private static readonly object fLock = new object();
        private static SqliteConnection fConnection;
        private static readonly Dictionary<Type, Table> fTables = new Dictionary<Type, Table>();

        public static void Open(string path)
        {
            fConnection = new SqliteConnection("Data Source=" + path + ";Version=3");
            fConnection.Open();
            // Every model table exists from the start, so sub-queries naming another table work.
            foreach (Type type in ModelAssembly.GetTypes())
            {
                TableFor(type);
            }
        }

        /// <summary>
        /// The model type named X in AlviNo.A1Common.Model, or null.
        /// </summary>
        public static Type ModelType(string name)
        {
            Type type = ModelAssembly.GetType("AlviNo.A1Common.Model." + name);
            return type != null && TableFor(type) != null ? type : null;
        }

        /// <summary>
        /// The table of a model: a [DataContract] class of AlviNo.A1Common.Model. Its DF class gives
        /// table name and columns; a model without one gets T_X with its plain properties as columns.
        /// </summary>
        public static Table TableFor(Type model)
        {
            if (model == null || model.Assembly != ModelAssembly || !model.IsClass || model.IsAbstract || model.IsGenericType
                || !model.IsDefined(typeof(DataContractAttribute), false))
            {
                return null;
            }
            lock (fLock)
            {
                Table table;
                if (fTables.TryGetValue(model, out table))
                {
                    return table;
                }
                table = new Table { Model = model };
                Type df = DataAssembly.GetType("AlviNo.A1Common.Data.DF" + model.Name);
                PropertyInfo tableName = df == null ? null : df.GetProperty("TableName", BindingFlags.Public | BindingFlags.Static);
                if (tableName != null)
                {
                    table.Name = (string)tableName.GetValue(null, null);
                    foreach (PropertyInfo p in df.GetProperties(BindingFlags.Public | BindingFlags.Static))
                    {
                        if (p.PropertyType == typeof(DBField))
                        {
                            table.Columns.Add(((DBField)p.GetValue(null, null)).Name);
                        }
                    }
                }
                else
                {
                    table.Name = "T_" + model.Name;
                    foreach (PropertyInfo p in model.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (IsPlain(p.PropertyType) && p.GetIndexParameters().Length == 0)
                        {
                            table.Columns.Add(p.Name);
                        }
                    }
                }
                foreach (string column in table.Columns)
                {
                    PropertyInfo p = FindProperty(model, column);
                    if (p != null)
                    {
                        table.Properties[column] = p;
                    }
                }
                table.ID = FindProperty(model, "ID");
                if (table.ID != null && table.ID.PropertyType != typeof(string))
                {
                    table.ID = null;
                }
                fTables[model] = table;
                if (fConnection != null)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.AppendFormat("create table if not exists {0} (", table.Name);
                    foreach (string column in table.Columns)
                    {
                        sql.AppendFormat("[{0}], ", column);
                    }
                    sql.AppendFormat("[{0}])", DataColumn);
                    Execute(sql.ToString(), null);
                    // Save and Remove find a model's row by its ID, or by all its columns when it has none.
                    string key = table.HasColumn("ID") ? "[ID]" : string.Join(", ", table.Columns.Select(c => "[" + c + "]").ToArray());
                    if (key != "")
                    {
                        Execute(string.Format("create index if not exists IX_{0} on {0} ({1})", table.Name, key), null);
                    }
                }
                return table;
            }
        }

        /// <summary>
        /// A public property, or one implementing an interface explicitly (IModel.ID and the like).
        /// </summary>
        private static PropertyInfo FindProperty(Type model, string name)
        {
            PropertyInfo p = model.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (p != null)
            {
                return p;
            }
            return model.GetProperties(BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(q => q.Name.EndsWith("." + name, StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsPlain(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid);
        }

        /// <summary>
        /// The form a value takes in a column or parameter: flags as 'T'/'F' (the Char(1) columns), dates
        /// as sortable text, decimals as numbers.
        /// </summary>
        public static object ToDb(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is bool)
            {
                return (bool)value ? "T" : "F";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (value is decimal)
            {
                return (double)(decimal)value;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value);
            }
            if (value is Guid)
            {
                return value.ToString();
            }
            return value;
        }

        public static string NewID()
        {
            return Guid.NewGuid().ToString("N");
        }

        #region Serialized model
        private static readonly Dictionary<Type, DataContractSerializer> fSerializers = new Dictionary<Type, DataContractSerializer>();

        private static DataContractSerializer Serializer(Type type)
        {
            lock (fSerializers)
            {
                DataContractSerializer serializer;
                if (!fSerializers.TryGetValue(type, out serializer))
                {
                    serializer = new DataContractSerializer(type);
                    fSerializers[type] = serializer;
                }
                return serializer;
            }
        }

        public static string Serialize(object model)
        {
            DataContractSerializer serializer = Serializer(model.GetType());
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                serializer.WriteObject(writer, model);
            }
            return text.ToString();
        }

        public static object Deserialize(Type type, string text)
        {
            DataContractSerializer serializer = Serializer(type);
            using (XmlReader reader = XmlReader.Create(new StringReader(text)))
            {
                return serializer.ReadObject(reader);
            }
        }
        #endregion

        #region Commands
        private static SqliteCommand Command(string sql, IDictionary<string, object> parameters)
        {
            SqliteCommand command = fConnection.CreateCommand();
            command.CommandText = sql;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> item in parameters)
                {
                    command.Parameters.Add(new SqliteParameter(item.Key, ToDb(item.Value)));
                }
            }
            return command;
        }

        public static int Execute(string sql, IDictionary<string, object> parameters)
        {
            lock (fLock)
            {
                using (SqliteCommand command = Command(sql, parameters))
                {
                    return command.ExecuteNonQuery();
                }
            }
        }

        public static DataTable Select(string sql, IDictionary<string, object> parameters)
        {
            return Select(sql, parameters, null);
        }

        /// <summary>
        /// The rows a query gives, in typed columns (Mono writes no untyped column): the type a
        /// column's name has in types, else the type of its first value.
        /// </summary>
        public static DataTable Select(string sql, IDictionary<string, object> parameters, IDictionary<string, Type> types)
        {
            List<object[]> rows = new List<object[]>();
            DataTable result = new DataTable("Table");
            lock (fLock)
            {
                using (SqliteCommand command = Command(sql, parameters))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        Type type;
                        if (types == null || !types.TryGetValue(reader.GetName(i), out type))
                        {
                            object first = rows.Select(r => r[i]).FirstOrDefault(v => !(v is DBNull));
                            type = first == null ? typeof(string) : first.GetType();
                        }
                        result.Columns.Add(reader.GetName(i), type);
                    }
                }
            }
            foreach (object[] values in rows)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = FromDb(values[i], result.Columns[i].DataType);
                }
                result.Rows.Add(values);
            }
            return result;
        }

        /// <summary>
        /// A stored value in the type of its column (the reverse of ToDb).
        /// </summary>
        private static object FromDb(object value, Type type)
        {
            if (value is DBNull || value.GetType() == type)
            {
                return value;
            }
            try
            {
                if (type == typeof(bool))
                {
                    return value.ToString() == "T" || value.ToString() == "1";
                }
                if (type == typeof(DateTime))
                {
                    return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
                }
                if (type.IsEnum)
                {
                    return Enum.ToObject(type, Convert.ToInt64(value));
                }
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// The SQL text and parameters of a where condition, as the DBWhere classes write them.
        /// </summary>
        public static string WhereSql(DBWhereBase where, out Dictionary<string, object> parameters)
        {
            parameters = DBConvert.GetParameters(where);
            string sql = DBConvert.GetSql(where);
            return string.IsNullOrEmpty(sql) ? "" : " where " + sql;
        }
        #endregion

        #region Models
        public static List<object> Find(Type model, DBWhereBase where)
        {
            Dictionary<string, object> parameters;
            string sql = WhereSql(where, out parameters);
            return Find(model, sql, parameters);
        }

        /// <summary>
        /// The stored models of a table whose rows match the where text (" where ..." or "").
        /// </summary>
        public static List<object> Find(Type model, string whereSql, IDictionary<string, object> parameters)
        {
            Table table = TableFor(model);
            DataTable rows = Select(string.Format("select {0} from {1}{2} order by rowid", DataColumn, table.Name, whereSql), parameters);
            List<object> result = new List<object>();
            foreach (DataRow row in rows.Rows)
            {
                result.Add(Deserialize(model, (string)row[0]));
            }
            return result;
        }

        /// <summary>
        /// The rows of a table (its columns, without the serialized model) matching a where text.
        /// </summary>
        public static DataTable Rows(Type model, string whereSql, IDictionary<string, object> parameters)
        {
            Table table = TableFor(model);
            string columns = string.Join(", ", table.Columns.Select(c => "[" + c + "]").ToArray());
            Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, PropertyInfo> item in table.Properties)
            {
                Type type = Nullable.GetUnderlyingType(item.Value.PropertyType) ?? item.Value.PropertyType;
                types[item.Key] = IsPlain(type) ? type : typeof(string);
            }
            DataTable result = Select(string.Format("select {0} from {1}{2} order by rowid", columns, table.Name, whereSql), parameters, types);
            result.TableName = table.Name;
            return result;
        }

        public static int Count(Type model)
        {
            Table table = TableFor(model);
            return Convert.ToInt32(Select("select count(*) from " + table.Name, null).Rows[0][0]);
        }

        public static int Delete(Type model, string whereSql, IDictionary<string, object> parameters)
        {
            return Execute(string.Format("delete from {0}{1}", TableFor(model).Name, whereSql), parameters);
        }

        /// <summary>
        /// Stores a model: a new ID when it has an empty one; the row with its ID (or with all its
        /// column values, for a table without ID) is replaced.
        /// </summary>
        public static object Save(object model)
        {
            Table table = TableFor(model.GetType());
            if (table.ID != null && table.ID.CanWrite && string.IsNullOrEmpty((string)table.ID.GetValue(model, null)))
            {
                table.ID.SetValue(model, NewID(), null);
            }
            lock (fLock)
            {
                Remove(model);
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder names = new StringBuilder();
                StringBuilder values = new StringBuilder();
                int i = 0;
                foreach (string column in table.Columns)
                {
                    PropertyInfo p;
                    table.Properties.TryGetValue(column, out p);
                    names.AppendFormat("[{0}], ", column);
                    values.AppendFormat("@p{0}, ", i);
                    parameters.Add("@p" + i, p == null ? null : p.GetValue(model, null));
                    i++;
                }
                names.AppendFormat("[{0}]", DataColumn);
                values.Append("@data");
                parameters.Add("@data", Serialize(model));
                Execute(string.Format("insert into {0} ({1}) values ({2})", table.Name, names, values), parameters);
            }
            return model;
        }

        /// <summary>
        /// Removes a stored model: the row with its ID, or for a table without ID the rows with all its values.
        /// </summary>
        public static int Remove(object model)
        {
            Table table = TableFor(model.GetType());
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (table.ID != null && table.HasColumn("ID"))
            {
                parameters.Add("@ID", table.ID.GetValue(model, null));
                return Delete(model.GetType(), " where ID = @ID", parameters);
            }
            List<string> tests = new List<string>();
            foreach (KeyValuePair<string, PropertyInfo> item in table.Properties)
            {
                object value = item.Value.GetValue(model, null);
                if (value == null)
                {
                    tests.Add(string.Format("[{0}] is null", item.Key));
                }
                else
                {
                    tests.Add(string.Format("[{0}] = @p{1}", item.Key, parameters.Count));
                    parameters.Add("@p" + parameters.Count, value);
                }
            }
            return tests.Count == 0 ? 0 : Delete(model.GetType(), " where " + string.Join(" and ", tests.ToArray()), parameters);
        }
        #endregion
    }
}
