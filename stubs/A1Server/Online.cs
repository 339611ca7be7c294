// Stand-in for the A1 server, which is not part of this project: the online service -- login and
// re-login against the stored employees, the cache, keep-alive with the notices not yet confirmed,
// password change and logout -- and the administration steps behind employees, roles, companies,
// notices and settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlviNo.A1Common.Model;
using AlviNo.Generic;
using AlviNo.Security.Cryptography;

namespace A1Server
{
    public static class Online
    {
        /// <summary>
        /// The message the client shows for an unknown login name or a wrong password.
        /// </summary>
        public const string WrongPassword = "登录名或密码错误！";
        public const string WrongPasswordNumber = "23200105001";

        /// <summary>
        /// The password an employee added without one gets (the client tells the user "初始化密码：123456").
        /// </summary>
        public const string InitialPassword = "123456";

        public static object Invoke(string operation, object[] args)
        {
            switch (operation)
            {
                case "LoginByClient":
                case "ReLoginByClient":
                    return Login((ClientLogin)args[0]);
                case "CacheByClient":
                    return Cache(CurrentEmployee());
                case "ActiveByClient":
                    return Active((ClientActive)args[0]);
                case "ChangePassword":
                    return ChangePassword((Password)args[0]);
                case "Logout":
                    Store.Delete(typeof(EmployeeOnline), " where ID = @ID", new Dictionary<string, object> { { "@ID", Header("THOnlineID") } });
                    return null;
            }
            throw new FaultException<ExceptionMessage>(new ExceptionMessage("未知的操作：" + operation, "99999999999"), operation);
        }

        /// <summary>
        /// Before an employee is stored: one that may log in but has no password gets the initial one,
        /// kept DES-encrypted as the client sends passwords.
        /// </summary>
        public static void Prepare(object model)
        {
            Employee employee = model as Employee;
            if (employee != null && employee.IsLogin && string.IsNullOrEmpty(employee.LoginPassword))
            {
                employee.LoginPassword = DESCryptoHelper.Encrypt(InitialPassword);
            }
            // A customer, branch, company, team or vehicle comes back with its business partner (the
            // client broadcasts it to the partner look-ups): a new one gets one made from its own
            // fields, a stored one its stored partner with the fields it gives brought up to date.
            PropertyInfo partnerProperty = model.GetType().GetProperty("BusinessPartner");
            PropertyInfo partnerID = model.GetType().GetProperty("BusinessPartnerID");
            if (partnerProperty != null && partnerID != null)
            {
                PropertyInfo id = model.GetType().GetProperty("ID");
                if (string.IsNullOrEmpty((string)id.GetValue(model, null))) id.SetValue(model, Store.NewID(), null);
                BusinessPartner partner = Get<BusinessPartner>("ID", partnerID.GetValue(model, null));
                bool isNew = partner == null;
                partner = partner ?? new BusinessPartner { ID = Store.NewID(), LinkID = (string)id.GetValue(model, null) };
                foreach (PropertyInfo p in typeof(BusinessPartner).GetProperties())
                {
                    PropertyInfo source = model.GetType().GetProperty(p.Name);
                    object value = source == null ? null : source.GetValue(model, null);
                    if (p.Name != "ID" && p.Name != "LinkID" && (isNew || (p.Name != "Category" && value != null)) && source != null && source.PropertyType == p.PropertyType && p.CanWrite)
                        p.SetValue(partner, value, null);
                }
                // A branch's partner has the branch's own category (内部网点 or 外部网点).
                string[] categories = { "Customer", "客户", "Vehicle", "车辆", "Team", "车队", "Company", "内部公司" };
                int index = Array.IndexOf(categories, model.GetType().Name);
                if (isNew && index >= 0) partner.Category = categories[index + 1];
                Store.Save(partner);
                partnerID.SetValue(model, partner.ID, null);
                partnerProperty.SetValue(model, partner, null);
            }
            // A new bill is numbered and starts in status Edit.
            Bill bill = model as Bill;
            if (bill != null && string.IsNullOrEmpty(bill.ID))
            {
                bill.BillNum = bill.BillNum ?? DateTime.Now.ToString("yyyyMMddHHmmssfff");
                bill.Status = bill.Status ?? "Edit";
            }
            // A new reconciliation statement is numbered as a bill is.
            ReconciliationOrder statement = model as ReconciliationOrder;
            if (statement != null && string.IsNullOrEmpty(statement.ID))
            {
                statement.ReconciliationOrderNum = statement.ReconciliationOrderNum ?? DateTime.Now.ToString("yyyyMMddHHmmssfff");
            }
        }

        /// <summary>
        /// The employee logged in on the session of the call (its THOnlineID header), or null.
        /// </summary>
        public static Employee Session()
        {
            EmployeeOnline online = Get<EmployeeOnline>("ID", Header("THOnlineID"));
            return online == null ? null : Get<Employee>("ID", online.EmployeeID);
        }

        private static Exception Refuse(string message, string number)
        {
            return new FaultException<ExceptionMessage>(new ExceptionMessage(message, number), message);
        }

        /// <summary>
        /// A DES-encrypted text (as the client sends passwords and header values) in clear, null when it
        /// is not one.
        /// </summary>
        private static string Decrypt(string text)
        {
            try
            {
                return string.IsNullOrEmpty(text) ? null : DESCryptoHelper.Decrypt(text);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A header AppService adds (http://tempuri.org), decrypted; null when absent.
        /// </summary>
        private static string Header(string name)
        {
            OperationContext context = OperationContext.Current;
            int index = context == null ? -1 : context.IncomingMessageHeaders.FindHeader(name, "http://tempuri.org");
            return index < 0 ? null : Decrypt(context.IncomingMessageHeaders.GetHeader<string>(index));
        }

        public static T Get<T>(string column, object value) where T : class
        {
            if (value == null)
            {
                return null;
            }
            return Store.Find(typeof(T), string.Format(" where [{0}] = @v", column), new Dictionary<string, object> { { "@v", value } })
                .Cast<T>().FirstOrDefault();
        }

        private static List<T> All<T>(string whereSql, Dictionary<string, object> parameters)
        {
            return Store.Find(typeof(T), whereSql, parameters).Cast<T>().ToList();
        }

        public static Employee CurrentEmployee()
        {
            Employee employee = Get<Employee>("ID", Header("THEmployeeID"));
            if (employee == null)
            {
                throw Refuse("未登录或登录已失效，请重新登录！", "23200105002");
            }
            return employee;
        }

        private static ClientLoginResult Login(ClientLogin login)
        {
            Employee employee = Get<Employee>("LoginName", login.Name);
            string password = Decrypt(login.Password);
            if (employee == null || password == null || password != Decrypt(employee.LoginPassword))
            {
                throw Refuse(WrongPassword, WrongPasswordNumber);
            }
            if (!employee.IsLogin || !employee.IsAllowLogin)
            {
                throw Refuse("该账号不允许登录！", "23200105003");
            }
            if (!employee.IsEnabled)
            {
                throw Refuse("该账号已停用！", "23200105005");
            }

            ClientCacheResult cache = Cache(employee);
            EmployeeOnline online = new EmployeeOnline();
            online.ID = Store.NewID();
            online.EmployeeID = employee.ID;
            online.EmployeeName = employee.Name;
            online.EmployeeRealName = employee.RealName;
            online.EmployeeGrade = employee.Grade;
            online.LoginName = employee.LoginName;
            online.CompanyID = employee.CompanyID;
            online.BranchID = employee.BranchID;
            if (cache.OnlineCompany != null)
            {
                online.CompanyName = cache.OnlineCompany.Name;
                online.CompanyBusinessPartnerID = cache.OnlineCompany.BusinessPartnerID;
            }
            if (cache.OnlineBranch != null)
            {
                online.BranchName = cache.OnlineBranch.Name;
                online.BranchBusinessPartnerID = cache.OnlineBranch.BusinessPartnerID;
            }
            online.IsClient = true;
            online.ClientID = Header("THClientID");
            online.LoginDateTime = DateTime.Now;
            online.LastActiveDateTime = online.LoginDateTime;
            online.LoginHostName = login.HostName;
            online.LoginHostUserName = login.HostUserName;
            online.LoginHostIPAddress = login.HostIPAddress;
            online.LoginHostMACAddress = login.HostMACAddress;
            Store.Delete(typeof(EmployeeOnline), " where EmployeeID = @e", new Dictionary<string, object> { { "@e", employee.ID } });
            Store.Save(online);

            ClientLoginResult result = new ClientLoginResult();
            result.Now = DateTime.Now;
            result.OnlineID = online.ID;
            result.OnlineFunctionList = Functions(employee);
            result.OnlineSettingValueList = All<SettingValue>("", null);
            result.SystemNoticeList = Notices(employee);
            result.EmployeeMessageList = new List<EmployeeMessage>();
            result.Cache = cache;
            return result;
        }

        /// <summary>
        /// The enabled functions of the employee's roles (EmployeeRole rows and its RoleIDList).
        /// </summary>
        private static List<Function> Functions(Employee employee)
        {
            HashSet<string> roles = new HashSet<string>(All<EmployeeRole>(" where EmployeeID = @e", new Dictionary<string, object> { { "@e", employee.ID } }).Select(r => r.RoleID));
            roles.UnionWith(RoleIDs(employee));
            // The roles' RoleFunction rows select the functions in SQL, so only those are read back.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            foreach (string role in roles)
            {
                parameters.Add("@r" + parameters.Count, role);
            }
            if (parameters.Count == 0)
            {
                return new List<Function>();
            }
            string sql = string.Format(" where IsEnabled = 'T' and ID in (select FunctionID from {0} where RoleID in ({1}))",
                Store.TableFor(typeof(RoleFunction)).Name, string.Join(", ", parameters.Keys.ToArray()));
            return All<Function>(sql, parameters).OrderBy(f => f.Sequence).ToList();
        }

        /// <summary>
        /// The role IDs an employee's screens checked (RoleIDList, "R1,R2").
        /// </summary>
        private static IEnumerable<string> RoleIDs(Employee employee)
        {
            return (employee.RoleIDList ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.Trim());
        }

        /// <summary>
        /// An employee's EmployeeRole rows follow its RoleIDList on add and modify.
        /// </summary>
        public static object EmployeeAdd(object[] args, Func<object> generic)
        {
            return Roles((Employee)generic());
        }

        public static object EmployeeModify(object[] args, Func<object> generic)
        {
            return Roles((Employee)generic());
        }

        private static Employee Roles(Employee employee)
        {
            Store.Delete(typeof(EmployeeRole), " where EmployeeID = @e", new Dictionary<string, object> { { "@e", employee.ID } });
            foreach (string id in RoleIDs(employee).Distinct())
            {
                Store.Save(new EmployeeRole { EmployeeID = employee.ID, RoleID = id });
            }
            return employee;
        }

        /// <summary>
        /// EmployeeRoleAndRoleFindByEmployeeID(out list_Role, EmployeeID, Category): the employee's
        /// EmployeeRole rows with their roles, and the roles of its company and grade (Category) to choose from.
        /// </summary>
        public static object EmployeeRoleAndRoleFindByEmployeeID(object[] args, Func<object> generic)
        {
            Employee employee = Get<Employee>("ID", args[1]);
            args[0] = All<Role>(" where Grade = @g and CompanyID = @c", new Dictionary<string, object> { { "@g", args[2] }, { "@c", employee == null ? null : employee.CompanyID } });
            List<EmployeeRole> rows = All<EmployeeRole>(" where EmployeeID = @e", new Dictionary<string, object> { { "@e", args[1] } });
            rows.ForEach(r => r.role = Get<Role>("ID", r.RoleID));
            return rows;
        }

        /// <summary>
        /// A company added by the platform is of category 公司 with its head office, an internal branch
        /// (内部网点) with its business partner; it gets its administrator from the login fields the screen
        /// sends (EmployeeName, EmployeeRealName, EmployeeLoginName), of the head office and holding the
        /// system roles of grade 公司; the company comes back with it. It gets the top subjects (depth 1) the
        /// adding platform's own company has, under which UCCompanyOfSubject adds its subjects.
        /// </summary>
        public static object CompanyAdd(object[] args, Func<object> generic)
        {
            ((Company)args[0]).Category = "公司";
            Company company = (Company)generic();
            foreach (Subject top in All<Subject>(" where CompanyID = @c and Depth = 1", new Dictionary<string, object> { { "@c", CurrentEmployee().CompanyID } }))
            {
                top.ID = Store.NewID();
                top.CompanyID = company.ID;
                Store.Save(top);
            }
            Branch office = new Branch { Category = "内部网点", CompanyID = company.ID, Name = company.Name + "总部", RegionID = company.RegionID, Street = company.Street, Tel = company.Tel, Linkman = company.Linkman, IsEnabled = true };
            Prepare(office);
            Store.Save(office);
            Employee admin = new Employee
            {
                Grade = "公司", CompanyID = company.ID, BranchID = office.ID, Name = company.EmployeeName, RealName = company.EmployeeRealName,
                LoginName = company.EmployeeLoginName, IsLogin = true, IsAllowLogin = true, IsEnabled = true,
                RoleIDList = string.Join(",", All<Role>(" where Grade = '公司' and IsSystem = 'T'", null).Select(r => r.ID).ToArray()),
            };
            Prepare(admin);
            Store.Save(admin);
            company.Employee = Roles(admin);
            return company;
        }

        /// <summary>
        /// A customer added at a branch signs (签单) with that branch: its ContractPartnerID is the branch's
        /// business partner, which UCOrder gives a contract order and UCContractSettlement lists it by.
        /// </summary>
        public static object CustomerAdd(object[] args, Func<object> generic)
        {
            Customer customer = (Customer)args[0];
            Branch branch = Get<Branch>("ID", customer.BranchID);
            if (branch != null)
            {
                customer.ContractPartnerID = branch.BusinessPartnerID;
            }
            return generic();
        }

        /// <summary>
        /// A plan update stores its notice, which the logins then answer.
        /// </summary>
        public static object SystemSettingPlanUpdate(object[] args, Func<object> generic)
        {
            SystemSetting setting = (SystemSetting)generic();
            if (setting.SystemNotice != null)
            {
                setting.SystemNotice.AddEmployeeID = CurrentEmployee().ID;
                setting.SystemNotice.AddDateTime = DateTime.Now;
                Store.Save(setting.SystemNotice);
            }
            return setting;
        }

        /// <summary>
        /// SettingValueListFind(category, linkid): the settings of one level, its grade (平台, 公司, 网点) and
        /// for a company or branch the one linkid names; without a category (the setting screens opened
        /// from the menu name none), the logged-in employee's own level.
        /// </summary>
        public static object SettingValueListFind(object[] args, Func<object> generic)
        {
            string category = (string)args[0], linkID = (string)args[1];
            if (category == null)
            {
                Employee employee = CurrentEmployee();
                category = employee.Grade;
                linkID = category == "网点" ? employee.BranchID : employee.CompanyID;
            }
            string link = category == "公司" ? " and CompanyID = @l" : category == "网点" ? " and BranchID = @l" : "";
            return All<SettingValue>(" where Grade = @g" + link, new Dictionary<string, object> { { "@g", category }, { "@l", linkID } });
        }

        /// <summary>
        /// The employee with its company, branch and department, and every list the client caches:
        /// the stored rows of each list's model (an empty list for a model with no table).
        /// </summary>
        private static ClientCacheResult Cache(Employee employee)
        {
            ClientCacheResult cache = new ClientCacheResult();
            cache.Now = DateTime.Now;
            cache.OnlineEmployee = employee;
            cache.OnlineCompany = Get<Company>("ID", employee.CompanyID);
            cache.OnlineBranch = Get<Branch>("ID", employee.BranchID);
            cache.OnlineDepartment = Get<Department>("ID", employee.DepartmentID);
            foreach (PropertyInfo p in typeof(ClientCacheResult).GetProperties())
            {
                if (!p.PropertyType.IsGenericType || p.PropertyType.GetGenericTypeDefinition() != typeof(List<>))
                {
                    continue;
                }
                Type model = p.PropertyType.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(p.PropertyType);
                if (Store.TableFor(model) != null)
                {
                    foreach (object item in Store.Find(model, "", null))
                    {
                        list.Add(item);
                    }
                }
                p.SetValue(cache, list, null);
            }
            return cache;
        }

        private static ClientActiveResult Active(ClientActive active)
        {
            ClientActiveResult result = new ClientActiveResult();
            result.Now = DateTime.Now;
            EmployeeOnline online = Get<EmployeeOnline>("ID", Header("THOnlineID"));
            result.IsOnline = online != null;
            Employee employee = online == null ? null : Get<Employee>("ID", online.EmployeeID);
            if (online != null)
            {
                online.LastActiveDateTime = active.LastActiveDateTime;
                Store.Save(online);
            }
            if (employee != null && active.IsConfirmSystemNotice)
            {
                employee.ConfirmSystemNoticeDateTime = result.Now;
                Store.Save(employee);
            }
            SettingValue tick = All<SettingValue>(" where Code = 'Setting_TickEventInterval'", null).FirstOrDefault();
            int interval;
            result.TickEventInterval = tick != null && int.TryParse(tick.Value, out interval) ? interval : 1000;
            result.SystemNoticeList = employee == null ? new List<SystemNotice>() : Notices(employee);
            result.EmployeeMessageList = new List<EmployeeMessage>();
            return result;
        }

        /// <summary>
        /// The notices an employee has not confirmed yet (FormSystemNotice confirms them all through
        /// ActiveByClient): enabled, begun, not expired unless they stay visible, and published to the
        /// whole platform or to the employee's company.
        /// </summary>
        private static List<SystemNotice> Notices(Employee employee)
        {
            DateTime now = DateTime.Now;
            DateTime? confirmed = employee.ConfirmSystemNoticeDateTime;
            return All<SystemNotice>("", null).Where(n => n.IsEnabled
                && (n.Grade == "平台" || n.Grade == "公司" && n.CompanyID == employee.CompanyID)
                && (n.BeginDateTime == null || n.BeginDateTime <= now)
                && (n.EndDateTime == null || now <= n.EndDateTime || !n.IsInvisibleWhenExpire)
                && (confirmed == null || confirmed < n.BeginDateTime || confirmed < n.AddDateTime)).ToList();
        }

        /// <summary>
        /// Password.Old and New travel in clear (UCResetPassword); the stored one is DES-encrypted.
        /// </summary>
        private static Employee ChangePassword(Password password)
        {
            Employee employee = CurrentEmployee();
            if (password.Old != Decrypt(employee.LoginPassword))
            {
                throw Refuse("原密码错误！", "23200105004");
            }
            employee.LoginPassword = DESCryptoHelper.Encrypt(password.New);
            employee.IsLoginPasswordMustChange = false;
            Store.Save(employee);
            return employee;
        }
    }
}
