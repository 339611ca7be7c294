// Stand-in for the A1 server, which is not part of this project: hosts every service contract of
// AlviNo.A1Client.ServiceProxy on 127.0.0.1 over BasicHttpBinding, answered from an SQLite file.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace A1Server
{
    public static class Program
    {
        public static readonly Type[] Contracts =
        {
            typeof(IOnlineService), typeof(IPersonalService), typeof(IBaseService), typeof(IPreOrderService),
            typeof(IPickUpAndDeliveryService), typeof(IFinanceService), typeof(IReportService),
            typeof(ITransportService), typeof(IMaintainService), typeof(ICargoDamageService),
        };

        public static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string host = ConfigurationManager.AppSettings["Host"] ?? "127.0.0.1";
            string port = ConfigurationManager.AppSettings["Port"] ?? "8731";
            string database = Path.Combine(dir, ConfigurationManager.AppSettings["Database"] ?? "a1server.db");
            string seed = Path.Combine(dir, ConfigurationManager.AppSettings["Seed"] ?? "seed.xml");

            Store.Open(database);
            if (Store.Count(typeof(AlviNo.A1Common.Model.Employee)) == 0)
            {
                Store.Execute("begin", null);
                Seed.Load(seed);
                Store.Execute("commit", null);
            }

            Type serviceType = ServiceTypeBuilder.Build(Contracts);
            ServiceHost serviceHost = new ServiceHost(Activator.CreateInstance(serviceType));
            ServiceBehaviorAttribute behavior = serviceHost.Description.Behaviors.Find<ServiceBehaviorAttribute>();
            behavior.InstanceContextMode = InstanceContextMode.Single;
            behavior.ConcurrencyMode = ConcurrencyMode.Multiple;
            behavior.IncludeExceptionDetailInFaults = true;
            foreach (Type contract in Contracts)
            {
                string address = string.Format("http://{0}:{1}/A1/{2}", host, port, contract.Name.Substring(1));
                ServiceEndpoint endpoint = serviceHost.AddServiceEndpoint(contract, CreateBinding(), address);
                foreach (OperationDescription operation in endpoint.Contract.Operations)
                {
                    DataContractSerializerOperationBehavior dcs = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                    if (dcs != null)
                    {
                        dcs.MaxItemsInObjectGraph = int.MaxValue;
                    }
                }
            }
            serviceHost.Open();
            Console.WriteLine("A1Server listening on http://{0}:{1}/A1/ ({2})", host, port, database);
            new ManualResetEvent(false).WaitOne();
            return 0;
        }

        /// <summary>
        /// The binding the client's configuration names: BasicHttpBinding, no security, quotas at their largest.
        /// </summary>
        private static BasicHttpBinding CreateBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.HostNameComparisonMode = HostNameComparisonMode.Exact;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = 128;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            return binding;
        }
    }
}
