/*
 * Logs in through the client's real service proxy, once with a password the server accepts and
 * once with one it refuses, and checks what the session then holds. LoginByClient builds the login
 * request and sends it. The success test hands the answer to AppOnline, and its assertions read
 * the session that AppOnline now holds.
 */
using System.Linq;
using System.ServiceModel;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Generic;
using AlviNo.Security.Cryptography;
using Xunit;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// The login job through the client's own AppService and proxies, against the stand-in server
    /// (stubs/A1Server on 127.0.0.1:8731, started by .ci/run; logins from its seed).
    /// </summary>
    [Collection("Screens")]
    public class LoginTests
    {
        static ClientLoginResult LoginByClient(string name, string password)
        {
            // The password goes out only in its DESCryptoHelper-encrypted form; the host fields
            // are fixed values, because only the name and password vary between tests.
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            return AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
        }

        [Fact]
        public void Right_password_logs_in_with_the_employees_functions()
        {
            // AppOnline.Current is static and shared by every test in the Screens collection, so
            // it is initialized only when no earlier test has done it.
            if (AppOnline.Current == null) AppOnline.Initialize();
            AppOnline.Login(LoginByClient("branch", "a1branch"));

            Assert.True(AppOnline.Current.IsVerification);
            Assert.Equal("网点", AppOnline.Current.OnlineEmployee.Value.Grade);
            var functions = AppOnline.Current.OnlineFunctionList.Items;
            var order = functions.Single(f => f.TypeName == "AlviNo.A1Client.MainProgram.UCOrder");
            // The order screen must be a menu entry whose parent is also a menu entry, so that it
            // can be reached from the menu tree.
            Assert.True(order.IsMenu && functions.Any(f => f.ID == order.ParentID && f.IsMenu));
            Assert.True(FunctionAuthorization.Verify(order.ID + "Add"));
            // The branch role has no platform screens.
            Assert.DoesNotContain(functions, f => f.TypeName == "AlviNo.A1Client.MainProgram.UCPlatformOfCompany");
        }

        [Fact]
        public void Wrong_password_is_refused()
        {
            // A refused login reaches the caller as a FaultException whose Detail carries the
            // server's message, not as a result marked as failed.
            var fault = Assert.Throws<FaultException<ExceptionMessage>>(() => LoginByClient("branch", "wrong"));
            Assert.Equal("登录名或密码错误！", fault.Detail.Content);
        }
    }
}
