/*
 * Drives the base-data screens through their own save, list and command code against a running
 * service, then checks what the service and the screens' lists report. Each test first calls
 * LogIn, which sets up the message, online and waiting singletons, calls the login service and
 * records the result in AppOnline. Open puts a screen in its dialog and runs its load step, then
 * its shown step. Field and Invoke reach a screen's non-public editors, lists and methods by
 * reflection. Names get random suffixes so that each run adds records the seed doesn't already
 * hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using Xunit;

namespace A1Client.Tests.BaseData
{
    /// <summary>
    /// The base-data screens' jobs, through their own code against the stand-in server
    /// (stubs/A1Server on 127.0.0.1:8731, logins from its seed).
    /// </summary>
    [Collection("Screens")]
    public class BaseDataJobsTests
    {
        /// <summary>
        /// AppOnline is created only when no instance exists, so later logins in the same run reuse
        /// it. The password goes to the service encrypted by DESCryptoHelper. A rejected login
        /// comes out of this method as an exception, which the login-name test counts on.
        /// </summary>
        static ClientLoginResult LogIn(string name, string password)
        {
            MessageBase.Initialize(new BaseDataRulesTests.Messages());
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            return result;
        }

        /// <summary>The screen in its dialog, as UIManager opens it, loaded and shown.</summary>
        static T Open<T>(T screen) where T : UserControlBase
        {
            FormDialog.Create(screen);
            screen.LoadInitialize();
            screen.ShownInitialize();
            return screen;
        }

        /// <summary>
        /// Only non-public instance fields declared on the screen's own class are searched, so the
        /// name must match the editor's field name exactly.
        /// </summary>
        static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static object Invoke(object screen, string name, params object[] args)
        {
            // The method's result comes back boxed, so callers cast Save's result to bool. An
            // exception thrown inside the method arrives wrapped in a TargetInvocationException.
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
        }

        [Fact]
        public void Customer_added_is_listed()
        {
            LogIn("branch", "a1branch");
            // Six hex characters from a new GUID give a name that no earlier run has used, so the
            // Contains check below can only match this customer.
            string name = "客户" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var edit = Open(new UCBranchOfCustomer());
            Field<DevExpress.XtraEditors.TextEdit>(edit, "txt_Name").EditValue = name;
            Field<DevExpress.XtraEditors.TextEdit>(edit, "txt_Tel").EditValue = "0571-88886666";
            Assert.True((bool)Invoke(edit, "Save"));

            var list = Open(new UCBranchOfCustomerList());
            // fEditList is read after the screen is closed. It still holds the rows loaded when
            // the screen opened, and these include the customer just saved.
            list.CloseDispose();
            Assert.Contains(Field<List<Customer>>(list, "fEditList"), c => c.Name == name);
        }

        [Fact]
        public void Disabled_vehicle_shows_as_disabled()
        {
            LogIn("platform", "a1platform");
            var vehicle = AppService.Invoke<BaseServiceClient, Vehicle>(AppService.BaseService, p => p.VehicleAdd(new Vehicle
            {
                Name = "浙A" + new Random().Next(10000, 99999), Category = "自有", CompanyID = "C1", IsEnabled = true
            }));
            var list = Open(new UCPlatformOfVehicleList());
            var rows = Field<List<Vehicle>>(list, "fEditList");
            // Focusing the grid on the new vehicle's row makes the 禁用 command act on that vehicle.
            // FindIndex gives -1 if the list did not load the vehicle.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gv_List").FocusedRowHandle = rows.FindIndex(v => v.ID == vehicle.ID);

            Invoke(list, "Call", "禁用");
            list.CloseDispose();

            // rows is the same list object the screen holds, so the command's change to IsEnabled
            // shows here without a reload.
            Assert.False(rows.Find(v => v.ID == vehicle.ID).IsEnabled);
        }

        [Fact]
        public void Vehicle_lookup_lists_only_its_category()
        {
            LogIn("platform", "a1platform");
            Func<string, Vehicle> add = category => AppService.Invoke<BaseServiceClient, Vehicle>(AppService.BaseService, p => p.VehicleAdd(new Vehicle
            {
                Name = "浙B" + Guid.NewGuid().ToString("N").Substring(0, 5), Category = category, CompanyID = "C1", IsEnabled = true
            }));
            var integration = add("一体车");
            var tractor = add("挂车用牵引车");
            // The session cache is refreshed after both vehicles are added, so the lookups built
            // below can see them.
            AppOnline.Cache(LogIn("platform", "a1platform").Cache);

            Func<VehicleDataSourceCategory, IEnumerable<string>> listed = category =>
            {
                var lookUp = new VehicleGridLookUpEdit { DataSourceCategory = category };
                lookUp.LoadInitialize();
                // Intersect keeps only the two vehicles added here, so other vehicles in a
                // category don't affect the result. Integration should give just integration.ID,
                // and TrailerTractor just tractor.ID.
                return lookUp.Items.Select(v => v.ID).Intersect(new[] { integration.ID, tractor.ID });
            };
            Assert.Equal(new[] { integration.ID }, listed(VehicleDataSourceCategory.Integration));
            Assert.Equal(new[] { tractor.ID }, listed(VehicleDataSourceCategory.TrailerTractor));
        }

        [Fact]
        public void Changed_login_name_is_the_one_login_accepts()
        {
            LogIn("platform", "a1platform");
            string oldName = "emp" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var employee = AppService.Invoke<BaseServiceClient, Employee>(AppService.BaseService, p => p.EmployeeAdd(new Employee
            {
                Grade = "平台", CompanyID = "C1", Name = oldName, LoginName = oldName, IsLogin = true, IsAllowLogin = true, IsEnabled = true
            }));
            var screen = new UCPlatformOfEmployeeChangeLoginName();
            // The employee is handed to the screen before it loads, so the loaded screen edits
            // that record.
            screen.Open(employee);
            Open(screen);
            Field<DevExpress.XtraEditors.TextEdit>(screen, "txt_NewLoginName").EditValue = oldName + "x";
            Assert.True((bool)Invoke(screen, "Save"));

            // The added employee has no password set, yet logs in with 123456 under the new name.
            // The old name must now be refused.
            Assert.Equal(employee.ID, LogIn(oldName + "x", "123456").Cache.OnlineEmployee.ID);
            Assert.ThrowsAny<Exception>(() => LogIn(oldName, "123456"));
        }

        [Fact]
        public void Multi_line_setting_set_to_its_default_takes_the_default()
        {
            var setting = new SettingValue
            {
                Code = "Setting_OrderNumberPrefixList", Value = "A\r\nB",
                SettingParameter = new SettingParameter { Name = "运单号前缀", SettingType = "输入", InputType = "多行", IsHasDefaultValue = true, DefaultValue = "X\r\nY" }
            };
            var edit = new UCCompanyOfSettingEdit();
            edit.InitializeUI(setting);

            // Checking the box alone updates the bound setting: IsUseDefaultValue becomes true,
            // and Value changes from A\r\nB to the default X\r\nY.
            Field<DevExpress.XtraEditors.CheckEdit>(edit, "ck_IsUseDefaultValue").Checked = true;

            Assert.True(setting.IsUseDefaultValue);
            Assert.Equal("X\r\nY", setting.Value);
        }
    }
}
