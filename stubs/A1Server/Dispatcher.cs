// Stand-in for the A1 server, which is not part of this project: answers every operation of the
// contracts by its name and shape, not one hand-written body per operation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using AlviNo.Data;
using AlviNo.Generic;

namespace A1Server
{
    public static class Dispatcher
    {
        /// <summary>
        /// Verbs that end an operation name "X" + verb, X naming the model; longest first.
        /// </summary>
        private static readonly string[] Verbs = { "ShiftDelete", "DeleteBy", "ExistsBy", "FindBy", "GetBy", "Delete", "Modify", "Add", "Save", "Enable", "Disable", "Find", "Get", "Query" };

        /// <summary>
        /// Called by every method of the service type that ServiceTypeBuilder makes.
        /// </summary>
        public static object Invoke(string contract, string operation, object[] args, Type returnType)
        {
            try
            {
                Type contractType = Array.Find(Program.Contracts, t => t.Name == contract);
                MethodInfo method = contractType.GetMethod(operation);
                object result = contract == "IOnlineService"
                    ? Online.Invoke(operation, args)
                    : Answer(contractType, method, args);
                if (result == null && returnType.IsValueType && returnType != typeof(void))
                {
                    result = Activator.CreateInstance(returnType);
                }
                return result;
            }
            catch (FaultException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0}.{1}: {2}", contract, operation, ex);
                throw new FaultException<ExceptionMessage>(new ExceptionMessage(ex.Message, "99999999999"), ex.Message);
            }
        }

        #region Model of an operation
        /// <summary>
        /// The model type T of List&lt;T&gt; or T, when T has a table.
        /// </summary>
        private static Type ModelOf(Type type)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                type = type.GetGenericArguments()[0];
            }
            return Store.TableFor(type) != null ? type : null;
        }

        private static string SplitVerb(string operation, out string verb)
        {
            foreach (string v in Verbs)
            {
                if (operation.EndsWith(v) && operation.Length > v.Length)
                {
                    verb = v;
                    return operation.Substring(0, operation.Length - v.Length);
                }
            }
            verb = "";
            return operation;
        }

        /// <summary>
        /// The model an operation works on: X of "X" + verb, else its result's model, else its first
        /// model argument, else the model of another operation of the contract named X + something.
        /// </summary>
        private static Type ModelOf(Type contract, MethodInfo method, bool followAlias)
        {
            string verb;
            string name = SplitVerb(method.Name, out verb);
            Type model = Store.ModelType(name) ?? ModelOf(method.ReturnType);
            if (model == null)
            {
                model = method.GetParameters().Select(p => ModelOf(p.ParameterType)).FirstOrDefault(t => t != null);
            }
            if (model == null && followAlias && verb != "")
            {
                model = contract.GetMethods().Where(m => m != method && m.Name.StartsWith(name))
                    .Select(m => ModelOf(contract, m, false)).FirstOrDefault(t => t != null);
            }
            return model;
        }
        #endregion

        /// <summary>
        /// The generic rules: where queries, stores and removals of models, SQL text, DataTables.
        /// </summary>
        private static object Answer(Type contract, MethodInfo method, object[] args)
        {
            string verb;
            SplitVerb(method.Name, out verb);
            Type returnType = method.ReturnType;
            ParameterInfo[] ps = method.GetParameters();
            Type model = ModelOf(contract, method, true);
            DBWhereBase where = args.OfType<DBWhereBase>().FirstOrDefault();
            bool hasWhere = ps.Any(p => typeof(DBWhereBase).IsAssignableFrom(p.ParameterType));
            int modelArg = Array.FindIndex(ps, p => !p.ParameterType.IsByRef && Store.TableFor(p.ParameterType) != null);
            int listArg = Array.FindIndex(ps, p => !p.ParameterType.IsByRef && p.ParameterType.IsGenericType && ModelOf(p.ParameterType) != null);

            if (returnType == typeof(DataTable))
            {
                return Table(Store.ModelType(SplitVerb(method.Name, out verb)), ps, args, where);
            }
            FillOutArguments(ps, args);
            if (model == null)
            {
                return Result(returnType, null, null);
            }
            if (hasWhere)
            {
                Dictionary<string, object> parameters;
                string sql = Store.WhereSql(where, out parameters);
                if (verb == "DeleteBy" || verb == "Delete")
                {
                    int count = Store.Delete(model, sql, parameters);
                    return returnType == typeof(int) ? (object)count : Result(returnType, null, null);
                }
                List<object> found = Store.Find(model, sql, parameters);
                if (returnType == typeof(bool))
                {
                    return found.Count > 0;
                }
                if (returnType == typeof(int))
                {
                    return found.Count;
                }
                return Result(returnType, found, null);
            }
            if (modelArg >= 0 && args[modelArg] != null && Stores(verb, returnType, ps[modelArg].ParameterType))
            {
                object item = args[modelArg];
                if (verb == "Delete" || verb == "ShiftDelete")
                {
                    Store.Remove(item);
                }
                else
                {
                    PropertyInfo enabled = item.GetType().GetProperty("IsEnabled");
                    if ((verb == "Enable" || verb == "Disable") && enabled != null && enabled.PropertyType == typeof(bool))
                    {
                        enabled.SetValue(item, verb == "Enable", null);
                    }
                    Online.Prepare(item);
                    Store.Save(item);
                }
                return Result(returnType, null, item);
            }
            if (listArg >= 0 && args[listArg] != null && Stores(verb, returnType, ps[listArg].ParameterType))
            {
                foreach (object item in (IList)args[listArg])
                {
                    Online.Prepare(item);
                    Store.Save(item);
                }
                return returnType.IsInstanceOfType(args[listArg]) ? args[listArg] : Result(returnType, null, null);
            }
            // Plain arguments (and a model argument that is not stored) select the rows whose columns
            // they name.
            Dictionary<string, object> values = new Dictionary<string, object>();
            string select = Matching(Store.TableFor(model), ps, args, values, null);
            return Result(returnType, Store.Find(model, select, values), null);
        }

        /// <summary>
        /// A model argument is stored when the operation adds/modifies/saves/removes it, or answers it
        /// back, true/false or nothing; one that only asks for another model's rows is not.
        /// </summary>
        private static bool Stores(string verb, Type returnType, Type argType)
        {
            if (verb == "Add" || verb == "Modify" || verb == "Save" || verb == "Delete" || verb == "ShiftDelete" || verb == "Enable" || verb == "Disable")
            {
                return true;
            }
            return returnType == typeof(void) || returnType == typeof(bool) || returnType.IsAssignableFrom(argType);
        }

        /// <summary>
        /// The answer in the form the operation returns: a list, its first item, the given model,
        /// true, or nothing.
        /// </summary>
        private static object Result(Type returnType, List<object> found, object given)
        {
            if (returnType == typeof(void))
            {
                return null;
            }
            if (returnType == typeof(bool))
            {
                return true;
            }
            if (given != null && returnType.IsInstanceOfType(given))
            {
                return given;
            }
            if (returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(returnType);
                Type element = returnType.GetGenericArguments()[0];
                foreach (object item in found ?? new List<object>())
                {
                    if (element.IsInstanceOfType(item))
                    {
                        list.Add(item);
                    }
                }
                return list;
            }
            if (found != null && Store.TableFor(returnType) != null)
            {
                return found.FirstOrDefault(returnType.IsInstanceOfType);
            }
            return null;
        }

        /// <summary>
        /// Out-arguments get the stored rows of their model that the other arguments select.
        /// </summary>
        private static void FillOutArguments(ParameterInfo[] ps, object[] args)
        {
            for (int i = 0; i < ps.Length; i++)
            {
                Type model = ps[i].ParameterType.IsByRef ? ModelOf(ps[i].ParameterType) : null;
                if (model == null)
                {
                    continue;
                }
                Dictionary<string, object> values = new Dictionary<string, object>();
                string select = Matching(Store.TableFor(model), ps, args, values, null);
                args[i] = Result(ps[i].ParameterType.GetElementType(), Store.Find(model, select, values), null);
            }
        }

        /// <summary>
        /// " where ..." testing each column an argument names: a plain argument by its parameter name
        /// ("strBillID" names BillID), a model argument X by the column XID, a list of models by XID in
        /// their IDs; after the where condition's own text when there is one.
        /// </summary>
        private static string Matching(Table table, ParameterInfo[] ps, object[] args, Dictionary<string, object> values, string whereSql)
        {
            List<string> tests = new List<string>();
            if (!string.IsNullOrEmpty(whereSql))
            {
                tests.Add("(" + whereSql.Substring(" where ".Length) + ")");
            }
            for (int i = 0; i < ps.Length; i++)
            {
                object value = args[i];
                Type type = ps[i].ParameterType;
                if (value == null || type.IsByRef)
                {
                    continue;
                }
                Table argTable = Store.TableFor(type);
                if (argTable != null && argTable.ID != null)
                {
                    string column = type.Name + "ID";
                    if (table.HasColumn(column))
                    {
                        tests.Add(string.Format("[{0}] = @a{1}", column, i));
                        values["@a" + i] = argTable.ID.GetValue(value, null);
                    }
                    continue;
                }
                Type element = ModelOf(type);
                if (element != null && type.IsGenericType && Store.TableFor(element).ID != null && table.HasColumn(element.Name + "ID"))
                {
                    List<string> names = new List<string>();
                    foreach (object item in (IList)value)
                    {
                        names.Add("@a" + i + "_" + names.Count);
                        values[names[names.Count - 1]] = Store.TableFor(element).ID.GetValue(item, null);
                    }
                    if (names.Count > 0)
                    {
                        tests.Add(string.Format("[{0}ID] in ({1})", element.Name, string.Join(", ", names.ToArray())));
                    }
                    continue;
                }
                if (type == typeof(DateTime) || !(type.IsPrimitive || type == typeof(string) || type.IsEnum))
                {
                    continue;
                }
                string name = ColumnOf(table, ps[i].Name);
                if (name != null)
                {
                    tests.Add(string.Format("[{0}] = @a{1}", name, i));
                    values["@a" + i] = value;
                }
            }
            return tests.Count == 0 ? "" : " where " + string.Join(" and ", tests.ToArray());
        }

        /// <summary>
        /// The column a parameter names: its name, or its name without a type prefix (str, P_, dec, int);
        /// "TripID" names the ID of the Trip table (TripReceiverGet(TripID)).
        /// </summary>
        private static string ColumnOf(Table table, string parameter)
        {
            if (table.ID != null && string.Equals(parameter, table.Model.Name + "ID", StringComparison.OrdinalIgnoreCase))
            {
                return table.ID.Name;
            }
            foreach (string prefix in new[] { "", "str", "P_", "dec", "int", "b" })
            {
                if (parameter.StartsWith(prefix) && parameter.Length > prefix.Length)
                {
                    string name = parameter.Substring(prefix.Length);
                    string column = table.Columns.Find(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
                    if (column != null)
                    {
                        return column;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A DataTable answer: SQL text given as an argument is run; otherwise the rows of the model's
        /// table (orders when the name names none) that the where condition, the named columns and a
        /// start/end date pair select.
        /// </summary>
        private static DataTable Table(Type model, ParameterInfo[] ps, object[] args, DBWhereBase where)
        {
            string sqlText = args.OfType<string>().FirstOrDefault(s => s.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase));
            if (sqlText != null)
            {
                return Store.Select(sqlText, null);
            }
            Table table = Store.TableFor(model ?? typeof(AlviNo.A1Common.Model.Order));
            Dictionary<string, object> values;
            string whereSql = Store.WhereSql(where, out values);
            string sql = Matching(table, ps, args, values, whereSql);
            DateTime[] dates = args.OfType<DateTime>().ToArray();
            string dateColumn = new[] { "BusinessDate", "OperateDateTime", "AddDateTime" }.FirstOrDefault(table.HasColumn);
            if (dates.Length == 2 && dateColumn != null)
            {
                sql += (sql == "" ? " where " : " and ") + string.Format("[{0}] between @begin and @end", dateColumn);
                values["@begin"] = dates[0];
                values["@end"] = dates[1];
            }
            return Store.Rows(table.Model, sql, values);
        }
    }
}
