// Stand-in for the A1 server, which is not part of this project: answers every operation of the
// contracts by its name and shape, not one hand-written body per operation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using AlviNo.A1Common.Model;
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
                Func<object> generic = () => contract == "IOnlineService"
                    ? Online.Invoke(operation, args)
                    : Answer(contractType, method, args);
                Rule rule;
                object result = Rules.TryGetValue(operation, out rule) ? rule(args, generic) : generic();
                if (result == null && returnType.IsValueType && returnType != typeof(void))
                {
                    result = Activator.CreateInstance(returnType);
                }
                Answered(result, args.Where((a, i) => method.GetParameters()[i].ParameterType.IsByRef));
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

        #region Rules every answer follows
        /// <summary>
        /// A named rule of one operation: it gets the operation's arguments and generic(), the answer the
        /// generic rules give (to the arguments as the rule has left them), and returns the answer.
        /// </summary>
        public delegate object Rule(object[] args, Func<object> generic);

        /// <summary>
        /// The named rules, by operation name: every public static method of this server's classes of
        /// the form object OperationName(object[] args, Func&lt;object&gt; generic), e.g. in Transport.cs
        /// "public static object TripSenderDepart(object[] args, Func&lt;object&gt; generic)". It runs in
        /// place of the generic answer; the answer rules (Answered) still apply to what it returns.
        /// </summary>
        private static readonly Dictionary<string, Rule> Rules = typeof(Dispatcher).Assembly.GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
            .Where(m => m.ReturnType == typeof(object) && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(object[]), typeof(Func<object>) }))
            .ToDictionary(m => m.Name, m => (Rule)Delegate.CreateDelegate(typeof(Rule), m));

        /// <summary>
        /// The prefix of a new ID, by the model name of the operation that adds it (UIManager.ShowTrip
        /// opens sender trips by "CT" and outgoing trips by "WF").
        /// </summary>
        private static readonly Dictionary<string, string> IDPrefixes = new Dictionary<string, string> { { "TripSender", "CT" }, { "TripOutGoing", "WF" } };

        /// <summary>
        /// What a new model that the client never fills and its list filters by gets, by the model name
        /// of the operation or the model's type: property, value ("Grade": the logged-in employee's).
        /// </summary>
        private static readonly Dictionary<string, string[]> NewValues = new Dictionary<string, string[]>
        {
            { "ExternalBranch", new[] { "Category", "外部网点" } },
            { "Branch", new[] { "Category", "内部网点" } },
            { "CollectionType", new[] { "Category", "Grade" } },
            { "OrderFeeModify", new[] { "Status", "调整中" } },
        };

        /// <summary>
        /// Stores a model that an operation adds, modifies or saves: an Add never overwrites a stored
        /// row (the model gets a new ID, with its operation's prefix); a new model gets what it lacks
        /// of the logged-in employee (company, the branch of a branch employee, the adding employee)
        /// and of the clock (add date), and its NewValues; it is kept without the client-only tick
        /// IsChecked, and its detail lists (Keep's Details) as rows with its ID.
        /// </summary>
        private static void Keep(string verb, string name, object item)
        {
            Table table = Store.TableFor(item.GetType());
            string id = table.ID == null ? null : (string)table.ID.GetValue(item, null);
            if (verb == "Add" && !string.IsNullOrEmpty(id) && table.HasColumn("ID")
                && Store.Find(item.GetType(), " where ID = @id", new Dictionary<string, object> { { "@id", id } }).Count > 0)
            {
                id = null;
                table.ID.SetValue(item, null, null);
            }
            if (verb == "Add" || (table.ID != null && string.IsNullOrEmpty(id)))
            {
                Employee employee = Online.Session();
                string[] values;
                if (!NewValues.TryGetValue(name, out values))
                {
                    NewValues.TryGetValue(item.GetType().Name, out values);
                }
                if (employee != null)
                {
                    Fill(item, "CompanyID", employee.CompanyID);
                    Fill(item, "AddCompanyID", employee.CompanyID);
                    Fill(item, "BranchID", employee.Grade == "网点" ? employee.BranchID : null);
                    Fill(item, "AddBranchID", employee.BranchID);
                    Fill(item, "AddEmployeeID", employee.ID);
                    if (values != null)
                    {
                        Fill(item, values[0], values[1] == "Grade" ? employee.Grade : values[1]);
                    }
                }
                Fill(item, "AddDateTime", DateTime.Now);
                Fill(item, "AddDate", DateTime.Today);
            }
            Online.Prepare(item);
            string prefix;
            if (table.ID != null && string.IsNullOrEmpty((string)table.ID.GetValue(item, null)) && IDPrefixes.TryGetValue(name, out prefix))
            {
                table.ID.SetValue(item, Transport.NewNumber(prefix), null);
            }
            Visit(item, model => { if (model is CheckBase) ((CheckBase)model).IsChecked = false; });
            Store.Save(item);
            foreach (Detail detail in Details(item.GetType()))
            {
                IList rows = (IList)detail.List.GetValue(item, null);
                if (rows == null)
                {
                    continue;
                }
                Store.Delete(detail.Row, string.Format(" where [{0}] = @id", detail.ParentID.Name), new Dictionary<string, object> { { "@id", table.ID.GetValue(item, null) } });
                foreach (object row in rows)
                {
                    detail.ParentID.SetValue(row, table.ID.GetValue(item, null), null);
                    Store.Save(row);
                }
            }
        }

        /// <summary>
        /// Sets a property the model has and leaves empty (null, "" or no date).
        /// </summary>
        private static void Fill(object model, string property, object value)
        {
            PropertyInfo p = model.GetType().GetProperty(property);
            if (p == null || !p.CanWrite || value == null || !p.PropertyType.IsInstanceOfType(value) && Nullable.GetUnderlyingType(p.PropertyType) != value.GetType())
            {
                return;
            }
            object old = p.GetValue(model, null);
            if (old == null || "".Equals(old) || default(DateTime).Equals(old))
            {
                p.SetValue(model, value, null);
            }
        }

        /// <summary>
        /// A detail list of a model X: a list of models named X + something (Bill.BillDetails,
        /// Order.OrderCargoList) whose rows carry the parent's ID in their column XID.
        /// </summary>
        private sealed class Detail
        {
            public PropertyInfo List;
            public Type Row;
            public PropertyInfo ParentID;
        }

        private static readonly Dictionary<Type, List<Detail>> fDetails = new Dictionary<Type, List<Detail>>();

        private static List<Detail> Details(Type model)
        {
            lock (fDetails)
            {
                List<Detail> details;
                if (!fDetails.TryGetValue(model, out details))
                {
                    details = new List<Detail>();
                    foreach (PropertyInfo p in model.GetProperties())
                    {
                        Type row = p.CanWrite ? ModelOf(p.PropertyType) : null;
                        if (row != null && p.PropertyType.IsGenericType && row.Name.StartsWith(model.Name) && Store.TableFor(row).HasColumn(model.Name + "ID"))
                        {
                            details.Add(new Detail { List = p, Row = row, ParentID = row.GetProperty(model.Name + "ID") });
                        }
                    }
                    fDetails[model] = details;
                }
                return details;
            }
        }

        /// <summary>
        /// Calls an action on every model (a class of AlviNo.A1Common.Model) in an answer or argument:
        /// the object itself, the items of a list, and the models and lists in their settable properties.
        /// </summary>
        private static void Visit(object value, Action<object> action)
        {
            Visit(value, action, new HashSet<object>());
        }

        private static void Visit(object value, Action<object> action, HashSet<object> seen)
        {
            IList list = value as IList;
            if (list != null)
            {
                foreach (object item in list)
                {
                    Visit(item, action, seen);
                }
                return;
            }
            if (value == null || value.GetType().Assembly != Store.ModelAssembly || !value.GetType().IsClass || !seen.Add(value))
            {
                return;
            }
            action(value);
            foreach (PropertyInfo p in Nested(value.GetType()))
            {
                Visit(p.GetValue(value, null), action, seen);
            }
        }

        private static readonly Dictionary<Type, PropertyInfo[]> fNested = new Dictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// The settable properties of a model that hold a model or a List.
        /// </summary>
        private static PropertyInfo[] Nested(Type model)
        {
            lock (fNested)
            {
                PropertyInfo[] nested;
                if (!fNested.TryGetValue(model, out nested))
                {
                    nested = model.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                        && (p.PropertyType.Assembly == Store.ModelAssembly && p.PropertyType.IsClass
                            || p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(List<>))).ToArray();
                    fNested[model] = nested;
                }
                return nested;
            }
        }

        /// <summary>
        /// The rules every answer (the result and out-arguments) follows: a list a model leaves null is
        /// its detail rows (stored with its ID) or else empty; a name field is filled from its ID field.
        /// </summary>
        private static void Answered(object result, IEnumerable<object> outArguments)
        {
            Dictionary<string, object> found = new Dictionary<string, object>();
            foreach (object answer in new[] { result }.Concat(outArguments))
            {
                Visit(answer, model =>
                {
                    foreach (PropertyInfo p in Nested(model.GetType()))
                    {
                        if (p.GetValue(model, null) == null && p.PropertyType.IsGenericType)
                        {
                            Detail detail = Details(model.GetType()).Find(d => d.List == p);
                            Table table = Store.TableFor(model.GetType());
                            IList list = (IList)Activator.CreateInstance(p.PropertyType);
                            if (detail != null && table.ID != null)
                            {
                                foreach (object row in Store.Find(detail.Row, string.Format(" where [{0}] = @id", detail.ParentID.Name), new Dictionary<string, object> { { "@id", table.ID.GetValue(model, null) } }))
                                {
                                    list.Add(row);
                                }
                            }
                            p.SetValue(model, list, null);
                        }
                    }
                    // A model's Order is the stored order its OrderID names (the screens read the
                    // order of each task, adjustment and journal row).
                    PropertyInfo order = model.GetType().GetProperty("Order");
                    PropertyInfo orderID = model.GetType().GetProperty("OrderID");
                    if (order != null && order.PropertyType == typeof(Order) && orderID != null && order.GetValue(model, null) == null && orderID.GetValue(model, null) != null)
                    {
                        order.SetValue(model, Store.Find(typeof(Order), " where ID = @id", new Dictionary<string, object> { { "@id", orderID.GetValue(model, null) } }).FirstOrDefault(), null);
                    }
                    foreach (NameField field in Names(model.GetType()))
                    {
                        string id = (string)field.ID.GetValue(model, null);
                        if (string.IsNullOrEmpty(id))
                        {
                            continue;
                        }
                        string key = field.Row.Name + "." + field.Key + "=" + id;
                        object row;
                        if (!found.TryGetValue(key, out row))
                        {
                            row = Store.Find(field.Row, string.Format(" where [{0}] = @id", field.Key), new Dictionary<string, object> { { "@id", id } }).FirstOrDefault();
                            found[key] = row;
                        }
                        object name = row == null ? null : field.Source.GetValue(row, null);
                        if (name != null)
                        {
                            field.Name.SetValue(model, name, null);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// A name field XF of a model (ReceiverBusinessPartnerName, SenderRegionFullName) filled from
        /// the field F of the stored row whose Key is the value of XID or X: the model X ends with
        /// (BusinessPartner, Region), else the model named by the model's type and X (Vehicle.TypeID:
        /// VehicleType), else the model of its RowNames ending (Operator: an employee).
        /// </summary>
        private sealed class NameField
        {
            public PropertyInfo Name;
            public PropertyInfo ID;
            public Type Row;
            public string Key;
            public PropertyInfo Source;
        }

        private static readonly string[][] RowNames =
        {
            new[] { "Operator", "Employee", "ID" }, new[] { "Auditor", "Employee", "ID" },
            new[] { "Partner", "BusinessPartner", "ID" }, new[] { "JournalAccountType", "Dictionary", "Value" },
            new[] { "Debtor", "BusinessPartner", "ID" }, new[] { "Creditor", "BusinessPartner", "ID" }, new[] { "JourType", "Dictionary", "Value" },
        };

        private static readonly Dictionary<Type, List<NameField>> fNames = new Dictionary<Type, List<NameField>>();

        private static List<NameField> Names(Type model)
        {
            lock (fNames)
            {
                List<NameField> fields;
                if (fNames.TryGetValue(model, out fields))
                {
                    return fields;
                }
                fields = new List<NameField>();
                foreach (PropertyInfo p in model.GetProperties().Where(q => q.PropertyType == typeof(string) && q.CanWrite && q.Name.EndsWith("Name")))
                {
                    for (int i = p.Name.Length - 4; i > 0; i--)
                    {
                        string x = p.Name.Substring(0, i);
                        PropertyInfo id = model.GetProperty(x + "ID") ?? model.GetProperty(x);
                        if (!char.IsUpper(p.Name[i]) || id == null || id.PropertyType != typeof(string))
                        {
                            continue;
                        }
                        Type row = Store.ModelAssembly.GetTypes().Where(t => x.EndsWith(t.Name) && Store.TableFor(t) != null)
                            .OrderByDescending(t => t.Name.Length).FirstOrDefault() ?? Store.ModelType(model.Name + x);
                        string key = "ID";
                        string[] rowName = RowNames.FirstOrDefault(r => x.EndsWith(r[0]));
                        if (row == null && rowName != null)
                        {
                            row = Store.ModelType(rowName[1]);
                            key = rowName[2];
                        }
                        PropertyInfo source = row == null ? null : row.GetProperty(p.Name.Substring(i));
                        if (source != null && source.PropertyType == typeof(string))
                        {
                            fields.Add(new NameField { Name = p, ID = id, Row = row, Key = key, Source = source });
                            break;
                        }
                    }
                }
                fNames[model] = fields;
                return fields;
            }
        }
        #endregion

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
            string name = SplitVerb(method.Name, out verb);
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
                    Keep(verb, name, item);
                }
                return Result(returnType, null, item);
            }
            if (listArg >= 0 && args[listArg] != null && Stores(verb, returnType, ps[listArg].ParameterType))
            {
                foreach (object item in (IList)args[listArg])
                {
                    Keep(verb, name, item);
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
        /// The column a parameter names: its name, or its name without a type prefix (str, P_, dec, int).
        /// </summary>
        private static string ColumnOf(Table table, string parameter)
        {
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
