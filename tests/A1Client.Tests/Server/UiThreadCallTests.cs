using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Generic;
using AlviNo.Security.Cryptography;
using Xunit;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// A service call made on the UI thread, as screens make when they load (e.g. UCPayableOrder.Fill),
    /// against the stand-in server. Under Mono the HTTP client posts a step of the call to the calling
    /// thread's SynchronizationContext, which a UI thread blocked in the call never runs.
    /// </summary>
    [Collection("Screens")]
    public class UiThreadCallTests
    {
        [Fact]
        public void A_call_on_the_ui_thread_runs_without_its_context_and_gives_it_back()
        {
            using (var form = new Form())
            {
                var ui = SynchronizationContext.Current;
                Assert.IsType<WindowsFormsSynchronizationContext>(ui);
                SynchronizationContext during = ui;
                var login = new ClientLogin { Name = "branch", Password = DESCryptoHelper.Encrypt("wrong"), HostName = "test", HostUserName = "test" };

                Assert.Throws<FaultException<ExceptionMessage>>(() => AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p =>
                {
                    during = SynchronizationContext.Current;
                    return p.LoginByClient(login);
                }));

                Assert.Null(during);
                Assert.Same(ui, SynchronizationContext.Current);
            }
        }
    }
}
