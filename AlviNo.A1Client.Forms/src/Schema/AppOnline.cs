/*
 * Holds the client's process-wide session state in static members and in one AppOnline instance
 * reached through Current, which Initialize creates along with a System.Threading.Timer. The timer
 * calls UpdateNow(object) every TickEventInterval milliseconds. Each call advances a locally kept
 * copy of the server time, which CorrectNow resets; NullableNow and HasCorrectionTimeout treat
 * that copy as stale ten minutes after the last correction. Login fills the session from a
 * ClientLoginResult, Cache fills the reference-data lists from a ClientCacheResult, and Logout
 * resets them. All three dereference Current, so Initialize must run first.
 */
using AlviNo.A1Common.Model;
using System;
using System.Threading;
using AlviNo.A1Client.ServiceProxy;
using System.Collections.Generic;

namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 应用程序在线对象
    /// </summary>
    public class AppOnline
    {
        /// <summary>
        /// 系统当前时间
        /// </summary>
        private static DateTime fNow;
        /// <summary>
        /// 系统当前时间最近的修正的本地日期时间
        /// </summary>
        private static DateTime fNowLatestCorrectionDateTime;
        /// <summary>
        /// 系统时间正确的时间范围
        /// </summary>
        private static TimeSpan fNowCorrectionTimeSpan = new TimeSpan(0, 10, 0);
        /// <summary>
        /// 更新系统当前时间的时间范围
        /// </summary>
        private static TimeSpan fNowUpdateTimeSpan = new TimeSpan(0, 0, 1);//间隔时间默认1秒
        /// <summary>
        /// 时钟事件间隔: 单位为【毫秒】
        /// </summary>
        private static int fTickEventInterval = 1000;

        /// <summary>
        /// 系统时间
        /// </summary>
        public static DateTime Now
        {
            get
            {
                // Returns the locally advanced time even after the correction window has passed;
                // use NullableNow or HasCorrectionTimeout to detect that case.
                return fNow;
            }
        }
        /// <summary>
        /// 系统时间(可空)
        /// </summary>
        public static DateTime? NullableNow
        {
            get
            {
                // Both fields start at DateTime.MinValue. Once Initialize's timer has ticked
                // before any CorrectNow call, fNow is MinValue plus one second, which is past the
                // window, so null is returned until the first correction.
                if (fNow > fNowLatestCorrectionDateTime)
                {
                    return null;
                }
                return fNow;
            }
        }
        /// <summary>
        /// 修正超时
        /// </summary>
        public static bool HasCorrectionTimeout
        {
            get
            {
                // Same test as NullableNow. For example, after CorrectNow(10:00:00) with the
                // default one-second step, this stays false through 10:10:00 and turns true on the
                // tick that reaches 10:10:01.
                return fNow > fNowLatestCorrectionDateTime;
            }
        }
        /// <summary>
        /// 系统时间的时间范围
        /// </summary>
        public static TimeSpan NowUpdateTimeSpan
        {
            get
            {
                // Equals the tick period after ResetTickInterval and is one second by default;
                // UpdateNow adds it to fNow once per call.
                return fNowUpdateTimeSpan;
            }
        }
        /// <summary>
        /// 时钟事件间隔: 单位为【毫秒】
        /// </summary>
        public static int TickEventInterval
        {
            get
            {
                // Read by Initialize when it creates the timer, and by EnableTickEvent and
                // DisableTickEvent when they reprogram it.
                return fTickEventInterval;
            }
        }
        /// <summary>
        /// 修正当前时间
        /// </summary>
        /// <param name="now">系统时间</param>
        public static void CorrectNow(DateTime now)
        {
            // Assigns fNow outright instead of adding to it, so any drift the timer has
            // accumulated is discarded.
            fNow = now;
            // Opens a fresh validity window of fNowCorrectionTimeSpan (ten minutes) from the given
            // time; for example, now = 08:30:00 gives a limit of 08:40:00.
            fNowLatestCorrectionDateTime = now.Add(fNowCorrectionTimeSpan);
        }
        /// <summary>
        /// 重设时钟间隔时间
        /// </summary>
        /// <param name="interval">时钟事件间隔: 单位为【毫秒】</param>
        public static void ResetTickInterval(int interval)
        {
            // Only the stored fields change here; a running timer keeps its period until
            // EnableTickEvent or DisableTickEvent passes the new value to Change.
            fTickEventInterval = interval;
            // Keeps the per-tick increment equal to the tick period so fNow tracks elapsed time.
            // For example, interval 500 gives a step of 0.5 seconds, applied every 500 ms once the
            // timer uses that period.
            fNowUpdateTimeSpan = new TimeSpan(0, 0, 0, 0, interval);
        }
        /// <summary>
        /// 更新系统当前时间
        /// </summary>
        public static void UpdateNow()
        {
            // Parameterless form for advancing the clock by hand; one call adds exactly one
            // NowUpdateTimeSpan step, apart from any timer ticks.
            fNow = fNow.Add(fNowUpdateTimeSpan);
        }
        /// <summary>
        /// 定时器事件(更新时间等)
        /// </summary>
        /// <param name="state"></param>
        public static void UpdateNow(object state)
        {
            // This overload matches the TimerCallback signature that Initialize passes to the
            // Timer, which supplies null as state; the argument is ignored. Timer callbacks run on
            // thread-pool threads.
            fNow = fNow.Add(fNowUpdateTimeSpan);
        }

        /// <summary>
        /// 启用时间事件
        /// </summary>
        public static void EnableTickEvent()
        {
            // A due time of 0 fires the first tick at once and then repeats every
            // fTickEventInterval milliseconds. fTickDevice is only created by Initialize, so
            // calling this earlier throws NullReferenceException.
            fTickDevice.Change(0, fTickEventInterval);
        }
        /// <summary>
        /// 阻止时间事件
        /// </summary>
        public static void DisableTickEvent()
        {
            // Timeout.Infinite as the due time stops further callbacks; fNow then stays where it
            // is until EnableTickEvent or CorrectNow changes it.
            fTickDevice.Change(Timeout.Infinite, fTickEventInterval);
        }
        /// <summary>
        /// 当前对象
        /// </summary>
        private static AppOnline fCurrent = null;
        /// <summary>
        /// 当前对象
        /// </summary>
        public static AppOnline Current
        {
            get
            {
                // Null until Initialize runs; Login, Cache and Logout use it without a null check.
                return fCurrent;
            }
        }

        /// <summary>
        /// 时间机械(在初始化方法中设置间隔时间)
        /// </summary>
        private static Timer fTickDevice = null;
        /// <summary>
        /// 初始化
        /// </summary>
        public static void Initialize()
        {
            // Each call creates a new instance, so state loaded by earlier Login or Cache calls on
            // the previous instance is not reachable through Current afterwards.
            fCurrent = new AppOnline();
            // A due time of 0 starts ticking immediately, using whatever interval
            // ResetTickInterval set before this call (1000 ms by default).
            fTickDevice = new Timer(UpdateNow, null, 0, fTickEventInterval);
        }
        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="result">该对象已经确保不会为空</param>
        public static void Login(ClientLoginResult result)
        {
            // Written before the setting checks below, so this value and the active interval are
            // already updated even if Login later throws on the period setting.
            Current.fLastActiveDateTime = result.Now;
            // List.Find returns the first setting whose Code matches, or null when none does; in
            // that case the five-minute value on the next line is kept.
            var activeIntervalSetting = result.OnlineSettingValueList.Find(p => p.Code == "Setting_ActiveInterval");
            var activeInterval = new TimeSpan(0, 5, 0);
            if (activeIntervalSetting != null)
            {
                // On a parse failure TryParse writes TimeSpan.Zero into activeInterval, so a
                // present but unreadable value yields zero rather than five minutes. "00:03:00"
                // yields three minutes. The boolean result is ignored.
                TimeSpan.TryParse(activeIntervalSetting.Value, out activeInterval);
            }
            Current.fActiveInterval = activeInterval;
            // The business period is required. A missing or empty value throws AggregateException
            // and an unparsable one throws ArithmeticException, in each case before any list or
            // online object is touched.
            var periodSetting = result.OnlineSettingValueList.Find(p => p.Code == "Setting_Period");
            if (periodSetting == null)
            {
                throw new AggregateException("未知的【业务期间】！");
            }
            if (string.IsNullOrEmpty(periodSetting.Value))
            {
                throw new AggregateException("未设置【业务期间】！");
            }
            DateTime businessDate;
            // This overload parses with the current culture, so the accepted date formats follow
            // the machine's regional settings.
            if (!DateTime.TryParse(periodSetting.Value, out businessDate))
            {
                throw new ArithmeticException("错误的【业务期间】！");
            }
            // Only the parsed DateTime is stored; BusinessDate exposes it without a setter, so
            // this is the one place it changes.
            Current.fBusinessDate = businessDate;
            Current.fOnlineID = result.OnlineID;
            Current.fOnlineFunctionList.Reset();
            Current.fOnlineFunctionList.AddRange(result.OnlineFunctionList);
            Current.fOnlineSettingValueList.Reset();
            Current.fOnlineSettingValueList.AddRange(result.OnlineSettingValueList);
            // Authorization is rebuilt from the function list just loaded, so this must come after
            // the AddRange above; each function's ID is added once per item in Items.
            FunctionAuthorization.Clear();
            foreach (Function item in Current.OnlineFunctionList.Items)
            {
                FunctionAuthorization.Add(item.ID);
            }

            // The business partner ID comes from the company for the 平台 and 公司 grades and from the
            // branch for 网点. For any other grade Replace is not called and the previous value is
            // left in place.
            if (result.Cache.OnlineEmployee.Grade == "平台")
            {
                Current.fOnlineBusinessPartnerID.Replace(result.Cache.OnlineCompany.BusinessPartnerID);
            }
            else if (result.Cache.OnlineEmployee.Grade == "公司")
            {
                Current.fOnlineBusinessPartnerID.Replace(result.Cache.OnlineCompany.BusinessPartnerID);
            }
            else if (result.Cache.OnlineEmployee.Grade == "网点")
            {
                Current.fOnlineBusinessPartnerID.Replace(result.Cache.OnlineBranch.BusinessPartnerID);
            }
            // These four online objects come from result.Cache, the same object read for the grade
            // above; OnlineRole is not assigned here.
            Current.fOnlineEmployee.Replace(result.Cache.OnlineEmployee);
            Current.fOnlineCompany.Replace(result.Cache.OnlineCompany);
            Current.fOnlineDepartment.Replace(result.Cache.OnlineDepartment);
            Current.fOnlineBranch.Replace(result.Cache.OnlineBranch);

            // AppService.Login runs before fIsVerification becomes true, so IsVerification only
            // reports true after every step above and this call have completed without throwing.
            AppService.Login();
            Current.fIsVerification = true;
        }
        /// <summary>
        /// 加载缓存
        /// </summary>
        /// <param name="result"></param>
        public static void Cache(ClientCacheResult result)
        {
            // Refreshes the same four online objects that Login sets, then refills the reference
            // lists from the matching collections in result.
            Current.fOnlineEmployee.Replace(result.OnlineEmployee);
            Current.fOnlineCompany.Replace(result.OnlineCompany);
            Current.fOnlineDepartment.Replace(result.OnlineDepartment);
            Current.fOnlineBranch.Replace(result.OnlineBranch);

            // Twenty-two lists are refilled here, each by Reset followed by AddRange; RoleList is
            // not among them.
            Current.fEmployeeList.Reset();
            Current.fEmployeeList.AddRange(result.EmployeeList);
            Current.fCompanyList.Reset();
            Current.fCompanyList.AddRange(result.CompanyList);
            Current.fDepartmentList.Reset();
            Current.fDepartmentList.AddRange(result.DepartmentList);
            Current.fDictionaryList.Reset();
            Current.fDictionaryList.AddRange(result.DictionaryList);
            Current.fBranchList.Reset();
            Current.fBranchList.AddRange(result.BranchList);
            Current.fRegionList.Reset();
            Current.fRegionList.AddRange(result.RegionList);
            Current.fVehicleTypeList.Reset();
            Current.fVehicleTypeList.AddRange(result.VehicleTypeList);
            Current.fVehicleList.Reset();
            Current.fVehicleList.AddRange(result.VehicleList);
            Current.fTrailerList.Reset();
            Current.fTrailerList.AddRange(result.TrailerList);
            Current.fBusinessPartnerList.Reset();
            Current.fBusinessPartnerList.AddRange(result.BusinessPartnerList);
            Current.fCustomerList.Reset();
            Current.fCustomerList.AddRange(result.CustomerList);
            Current.fWarehouseList.Reset();
            Current.fWarehouseList.AddRange(result.WarehouseList);
            Current.fSubjectList.Reset();
            Current.fSubjectList.AddRange(result.SubjectList);
            Current.fSettleAccountList.Reset();
            Current.fSettleAccountList.AddRange(result.SettleAccountList);
            Current.fBranchLinkList.Reset();
            Current.fBranchLinkList.AddRange(result.BranchLinkList);
            Current.fTeamList.Reset();
            Current.fTeamList.AddRange(result.TeamList);
            Current.fCargoNameList.Reset();
            Current.fCargoNameList.AddRange(result.CargoNameList);
            Current.fCargoPackageList.Reset();
            Current.fCargoPackageList.AddRange(result.CargoPackageList);
            Current.fSenderList.Reset();
            Current.fSenderList.AddRange(result.SenderList);
            Current.fReceiverList.Reset();
            Current.fReceiverList.AddRange(result.ReceiverList);
            Current.fSignList.Reset();
            Current.fSignList.AddRange(result.SignList);
            Current.fZoneList.Reset();
            Current.fZoneList.AddRange(result.ZoneList);
        }
        /// <summary>
        /// 退出登录
        /// </summary>
        public static void Logout()
        {
            // Cleared first so that IsVerification reads false even if a later step throws.
            Current.fIsVerification = false;
            Current.fOnlineID = null;
            Current.fOnlineFunctionList.Reset();
            Current.fOnlineSettingValueList.Reset();
            Current.fOnlineBusinessPartnerID.Reset();
            Current.fOnlineEmployee.Reset();
            Current.fOnlineCompany.Reset();
            // OnlineDepartment and OnlineRole are not reset in this sequence.
            Current.fOnlineBranch.Reset();

            // Of the lists Cache fills, CargoName, CargoPackage, Sender, Receiver and Sign are not
            // reset here, so they stay as they are until the next Cache call.
            Current.fEmployeeList.Reset();
            Current.fCompanyList.Reset();
            Current.fDepartmentList.Reset();
            Current.fDictionaryList.Reset();
            Current.fBranchList.Reset();
            Current.fRegionList.Reset();
            Current.fVehicleTypeList.Reset();
            Current.fVehicleList.Reset();
            Current.fTrailerList.Reset();
            Current.fBusinessPartnerList.Reset();
            Current.fCustomerList.Reset();
            Current.fWarehouseList.Reset();
            Current.fSubjectList.Reset();
            Current.fSettleAccountList.Reset();
            Current.fBranchLinkList.Reset();
            Current.fTeamList.Reset();
            Current.fZoneList.Reset();

            // Authorization is cleared before AppService.Logout, mirroring Login, which fills it
            // before AppService.Login.
            FunctionAuthorization.Clear();
            AppService.Logout();
        }

        /// <summary>
        /// 已验证
        /// </summary>
        private bool fIsVerification = false;
        /// <summary>
        /// 已验证
        /// </summary>
        public bool IsVerification
        {
            get
            {
                // Set true only at the end of Login and false at the start of Logout.
                return fIsVerification;
            }
        }
        /// <summary>
        /// 最后一次活动的日期时间
        /// </summary>
        private DateTime fLastActiveDateTime;
        /// <summary>
        /// 最后一次活动的日期时间
        /// </summary>
        public DateTime LastActiveDateTime
        {
            // Login seeds this with the server time from the result; after that, any code holding
            // Current can update it.
            get { return fLastActiveDateTime; }
            set { fLastActiveDateTime = value; }
        }
        /// <summary>
        /// 活动间隔
        /// </summary>
        private TimeSpan fActiveInterval = new TimeSpan(0, 5, 0);
        /// <summary>
        /// 活动间隔
        /// </summary>
        public TimeSpan ActiveInterval
        {
            // Starts at five minutes and is overwritten on each Login that gets past the setting
            // lookup, including with TimeSpan.Zero when the setting fails to parse.
            get { return fActiveInterval; }
            set { fActiveInterval = value; }
        }
        /// <summary>
        /// 业务日期
        /// </summary>
        private DateTime fBusinessDate;
        /// <summary>
        /// 业务日期
        /// </summary>
        public DateTime BusinessDate
        {
            // Default DateTime until Login parses the Setting_Period value.
            get { return fBusinessDate; }
        }
        /// <summary>
        /// 在线标识
        /// </summary>
        private string fOnlineID;
        /// <summary>
        /// 在线标识
        /// </summary>
        public string OnlineID
        {
            // Null before the first Login and again after Logout.
            get { return fOnlineID; }
        }
        /// <summary>
        /// 在线功能清单
        /// </summary>
        private OnlineListModel<Function> fOnlineFunctionList = new OnlineListModel<Function>();
        /// <summary>
        /// 在线功能清单
        /// </summary>
        public OnlineListModel<Function> OnlineFunctionList
        {
            get { return fOnlineFunctionList; }
        }
        /// <summary>
        /// 在线设置值
        /// </summary>
        private OnlineListModel<SettingValue> fOnlineSettingValueList = new OnlineListModel<SettingValue>();
        /// <summary>
        /// 在线设置值
        /// </summary>
        public OnlineListModel<SettingValue> OnlineSettingValueList
        {
            get { return fOnlineSettingValueList; }
        }
        /// <summary>
        /// 在线对象: 商业伙伴标识
        /// </summary>
        private OnlineModel<string> fOnlineBusinessPartnerID = new OnlineModel<string>();
        /// <summary>
        /// 在线对象: 商业伙伴标识
        /// </summary>
        public OnlineModel<string> OnlineBusinessPartnerID
        {
            get { return fOnlineBusinessPartnerID; }
        }
        /// <summary>
        /// 在线对象: 员工
        /// </summary>
        private OnlineModel<Employee> fOnlineEmployee = new OnlineModel<Employee>();
        /// <summary>
        /// 在线对象: 员工
        /// </summary>
        public OnlineModel<Employee> OnlineEmployee
        {
            get { return fOnlineEmployee; }
        }
        /// <summary>
        /// 在线对象: 公司
        /// </summary>
        private OnlineModel<Company> fOnlineCompany = new OnlineModel<Company>();
        /// <summary>
        /// 在线对象: 公司
        /// </summary>
        public OnlineModel<Company> OnlineCompany
        {
            get { return fOnlineCompany; }
        }
        /// <summary>
        /// 在线对象: 部门
        /// </summary>
        private OnlineModel<Department> fOnlineDepartment = new OnlineModel<Department>();
        /// <summary>
        /// 在线对象: 部门
        /// </summary>
        public OnlineModel<Department> OnlineDepartment
        {
            get { return fOnlineDepartment; }
        }
        /// <summary>
        /// 在线对象: 角色
        /// </summary>
        private OnlineModel<Role> fOnlineRole = new OnlineModel<Role>();
        /// <summary>
        /// 在线对象: 角色
        /// </summary>
        public OnlineModel<Role> OnlineRole
        {
            get { return fOnlineRole; }
        }
        /// <summary>
        /// 在线对象: 网点
        /// </summary>
        private OnlineModel<Branch> fOnlineBranch = new OnlineModel<Branch>();
        /// <summary>
        /// 在线对象: 网点
        /// </summary>
        public OnlineModel<Branch> OnlineBranch
        {
            get { return fOnlineBranch; }
        }
        /// <summary>
        /// 对象模型列表: 员工
        /// </summary>
        private OnlineListModel<Employee> fEmployeeList = new OnlineListModel<Employee>();
        /// <summary>
        /// 对象模型列表: 员工
        /// </summary>
        public OnlineListModel<Employee> EmployeeList
        {
            get { return fEmployeeList; }
        }
        /// <summary>
        /// 对象模型列表: 公司
        /// </summary>
        private OnlineListModel<Company> fCompanyList = new OnlineListModel<Company>();
        /// <summary>
        /// 对象模型列表: 公司
        /// </summary>
        public OnlineListModel<Company> CompanyList
        {
            get { return fCompanyList; }
        }
        /// <summary>
        /// 对象模型列表: 部门
        /// </summary>
        private OnlineListModel<Department> fDepartmentList = new OnlineListModel<Department>();
        /// <summary>
        /// 对象模型列表: 部门
        /// </summary>
        public OnlineListModel<Department> DepartmentList
        {
            get { return fDepartmentList; }
        }
        /// <summary>
        /// 对象模型列表: 角色
        /// </summary>
        private OnlineListModel<Role> fRoleList = new OnlineListModel<Role>();
        /// <summary>
        /// 对象模型列表: 角色
        /// </summary>
        public OnlineListModel<Role> RoleList
        {
            get { return fRoleList; }
        }
        /// <summary>
        /// 对象模型列表: 字典
        /// </summary>
        private OnlineListModel<Dictionary> fDictionaryList = new OnlineListModel<Dictionary>();
        /// <summary>
        /// 对象模型列表: 字典
        /// </summary>
        public OnlineListModel<Dictionary> DictionaryList
        {
            get { return fDictionaryList; }
        }
        /// <summary>
        /// 对象模型列表: 网点
        /// </summary>
        private OnlineListModel<Branch> fBranchList = new OnlineListModel<Branch>();
        /// <summary>
        /// 对象模型列表: 网点
        /// </summary>
        public OnlineListModel<Branch> BranchList
        {
            get { return fBranchList; }
        }
        /// <summary>
        /// 对象模型列表: 区域
        /// </summary>
        private OnlineListModel<Region> fRegionList = new OnlineListModel<Region>();
        /// <summary>
        /// 对象模型列表: 区域
        /// </summary>
        public OnlineListModel<Region> RegionList
        {
            get { return fRegionList; }
        }
        /// <summary>
        /// 对象模型列表: 班组
        /// </summary>
        private OnlineListModel<Team> fTeamList = new OnlineListModel<Team>();
        /// <summary>
        /// 对象模型列表: 班组
        /// </summary>
        public OnlineListModel<Team> TeamList
        {
            get { return fTeamList; }
        }
        /// <summary>
        /// 对象模型列表: 车辆类型
        /// </summary>
        private OnlineListModel<VehicleType> fVehicleTypeList = new OnlineListModel<VehicleType>();
        /// <summary>
        /// 对象模型列表: 车辆类型
        /// </summary>
        public OnlineListModel<VehicleType> VehicleTypeList
        {
            get { return fVehicleTypeList; }
        }
        /// <summary>
        /// 对象模型列表: 车辆
        /// </summary>
        private OnlineListModel<Vehicle> fVehicleList = new OnlineListModel<Vehicle>();
        /// <summary>
        /// 对象模型列表: 车辆
        /// </summary>
        public OnlineListModel<Vehicle> VehicleList
        {
            get { return fVehicleList; }
        }
        /// <summary>
        /// 对象模型列表: 挂车
        /// </summary>
        private OnlineListModel<Trailer> fTrailerList = new OnlineListModel<Trailer>();
        /// <summary>
        /// 对象模型列表: 挂车
        /// </summary>
        public OnlineListModel<Trailer> TrailerList
        {
            get { return fTrailerList; }
        }
        /// <summary>
        /// 对象模型列表: 商业伙伴
        /// </summary>
        private OnlineListModel<BusinessPartner> fBusinessPartnerList = new OnlineListModel<BusinessPartner>();
        /// <summary>
        /// 对象模型列表: 商业伙伴
        /// </summary>
        public OnlineListModel<BusinessPartner> BusinessPartnerList
        {
            get { return fBusinessPartnerList; }
        }
        /// <summary>
        /// 对象模型列表: 客户
        /// </summary>
        private OnlineListModel<Customer> fCustomerList = new OnlineListModel<Customer>();
        /// <summary>
        /// 对象模型列表: 客户
        /// </summary>
        public OnlineListModel<Customer> CustomerList
        {
            get { return fCustomerList; }
        }
        /// <summary>
        /// 对象模型列表: 仓库
        /// </summary>
        private OnlineListModel<Warehouse> fWarehouseList = new OnlineListModel<Warehouse>();
        /// <summary>
        /// 对象模型列表: 仓库
        /// </summary>
        public OnlineListModel<Warehouse> WarehouseList
        {
            get { return fWarehouseList; }
        }
        /// <summary>
        /// 对象模型列表: 科目
        /// </summary>
        private OnlineListModel<Subject> fSubjectList = new OnlineListModel<Subject>();
        /// <summary>
        /// 对象模型列表: 科目
        /// </summary>
        public OnlineListModel<Subject> SubjectList
        {
            get { return fSubjectList; }
        }
        /// <summary>
        /// 对象模型列表: 结算账户
        /// </summary>
        private OnlineListModel<SettleAccount> fSettleAccountList = new OnlineListModel<SettleAccount>();
        /// <summary>
        /// 对象模型列表: 结算账户
        /// </summary>
        public OnlineListModel<SettleAccount> SettleAccountList
        {
            get { return fSettleAccountList; }
        }
        /// <summary>
        /// 对象模型列表: 网点链接
        /// </summary>
        private OnlineListModel<BranchLink> fBranchLinkList = new OnlineListModel<BranchLink>();
        /// <summary>
        /// 对象模型列表: 网点链接
        /// </summary>
        public OnlineListModel<BranchLink> BranchLinkList
        {
            get { return fBranchLinkList; }
        }
        /// <summary>
        /// 对象模型列表: 货物名称
        /// </summary>
        private OnlineListModel<CargoName> fCargoNameList = new OnlineListModel<CargoName>();
        /// <summary>
        /// 对象模型列表: 货物名称
        /// </summary>
        public OnlineListModel<CargoName> CargoNameList
        {
            get { return fCargoNameList; }
        }
        /// <summary>
        /// 对象模型列表: 货物包装
        /// </summary>
        private OnlineListModel<CargoPackage> fCargoPackageList = new OnlineListModel<CargoPackage>();
        /// <summary>
        /// 对象模型列表: 货物包装
        /// </summary>
        public OnlineListModel<CargoPackage> CargoPackageList
        {
            get { return fCargoPackageList; }
        }
        /// <summary>
        /// 对象模型列表: 发货人
        /// </summary>
        private OnlineListModel<Sender> fSenderList = new OnlineListModel<Sender>();
        /// <summary>
        /// 对象模型列表: 发货人
        /// </summary>
        public OnlineListModel<Sender> SenderList
        {
            get { return fSenderList; }
        }
        /// <summary>
        /// 对象模型列表: 收货人
        /// </summary>
        private OnlineListModel<Receiver> fReceiverList = new OnlineListModel<Receiver>();
        /// <summary>
        /// 对象模型列表: 收货人
        /// </summary>
        public OnlineListModel<Receiver> ReceiverList
        {
            get { return fReceiverList; }
        }
        /// <summary>
        /// 对象模型列表: 标志
        /// </summary>
        private OnlineListModel<Sign> fSignList = new OnlineListModel<Sign>();
        /// <summary>
        /// 对象模型列表: 标志
        /// </summary>
        public OnlineListModel<Sign> SignList
        {
            get { return fSignList; }
        }
        /// <summary>
        /// Filled by Cache and reset by Logout, like the other reference lists.
        /// </summary>
        private OnlineListModel<Zone> fZoneList = new OnlineListModel<Zone>();
        public OnlineListModel<Zone> ZoneList
        {
            get { return fZoneList; }
        }


        /// <summary>
        /// 获取在线功能
        /// </summary>
        /// <param name="functionID">功能标识</param>
        /// <returns>在线功能</returns>
        public Function GetOnlineFunction(string functionID)
        {
            // Returns the first function with that ID, or null when none matches, for example
            // after Logout or for an ID absent from the login result.
            return OnlineFunctionList.Items.Find(p => p.ID == functionID);
        }

        /// <summary>
        /// Walks from the given region up its ParentID chain and returns the regions in that order,
        /// the requested one first. For example, with A (parent B), B (parent C) and C whose
        /// ParentID matches nothing, FindRegion("A") gives [A, B, C].
        /// </summary>
        public List<Region> FindRegion(string regionID)
        {
            var regions = new List<Region>();
            // A null or empty ID gives an empty list, as does an ID not found in RegionList; the
            // result is never null.
            if (string.IsNullOrEmpty(regionID))
            {
                return regions;
            }
            var region = default(Region);
            region = RegionList.Items.Find(p => p.ID == regionID);
            if (region == null)
            {
                return regions;
            }
            regions.Add(region);
            while (true)
            {
                // The lambda reads region before the assignment completes, so it searches for the
                // parent of the previous region. The loop ends only when a lookup finds no match,
                // so the ParentID links must not form a cycle.
                region = RegionList.Items.Find(p => p.ID == region.ParentID);
                if (region == null)
                {
                    break;
                }
                regions.Add(region);
            }
            // When this point is reached, the list holds the requested region followed by its
            // ancestors, nearest first.
            return regions;
        }



    }
}
