/*
 * Static gateway to the WCF service clients: it hands out new client proxies and runs calls on
 * them with custom SOAP headers attached. The static constructor sets the version, encrypted
 * client ID and encrypted client version once. Login encrypts and stores the session, employee,
 * company and branch IDs, and Logout clears them. A shared flag decides whether Invoke also sends
 * those four headers. Invoke finds the proxy's inner channel through GetClientChannel, opens an
 * OperationContextScope on it, adds the headers, and runs the caller's delegate. It aborts the
 * proxy on any exception and always closes it at the end. All state is static and shared by every
 * caller in the process.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.Security.Cryptography;

namespace AlviNo.A1Client.Forms.Schema
{
    public class AppService
    {
        /// <summary>
        /// Only Login and Logout set this flag. Invoke reads it to choose between three headers and
        /// seven.
        /// </summary>
        private static bool fIsVerification;
        private static string fVersion;
        private static string fClientID;
        private static string fClientVersion;
        private static string fOnlineID;
        private static string fEmployeeID;
        private static string fCompanyID;
        private static string fBranchID;

        /// <summary>
        /// The static constructor runs once, before the first use of AppService. The client ID and
        /// client version are encrypted, while the version is sent as plain text.
        /// </summary>
        static AppService()
        {
            fVersion = "1.0";

            fClientID = AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt("YOUR_CLIENT_ID");

            fClientVersion = AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt("68");
        }

        /// <summary>
        /// 登录。
        /// </summary>
        public static void Login()
        {
            fIsVerification = true;
            // These values are read from AppOnline.Current, so Login must be called only after the
            // online session and its employee are set.
            fOnlineID = AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt(AppOnline.Current.OnlineID);
            fEmployeeID = AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt(AppOnline.Current.OnlineEmployee.Value.ID);
            fCompanyID = AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt(AppOnline.Current.OnlineEmployee.Value.CompanyID);
            fBranchID = AlviNo.Security.Cryptography.DESCryptoHelper.Encrypt(AppOnline.Current.OnlineEmployee.Value.BranchID);
        }

        /// <summary>
        /// 退出。
        /// </summary>
        public static void Logout()
        {
            // After Logout, Invoke sends only the version, client ID and client version headers.
            fIsVerification = false;
            fOnlineID = null;
            fEmployeeID = null;
            fCompanyID = null;
            fBranchID = null;
        }

        /// <summary>
        /// 在线登录服务。
        /// </summary>
        public static OnlineServiceClient OnlineService
        {
            // Each get returns a new client. Invoke closes the client it is given, so take a fresh
            // one for every call, as in Invoke(AppService.BaseService, c => ...), rather than
            // storing one for later.
            get { return new OnlineServiceClient(); }
        }

        /// <summary>
        /// 个人设置服务。
        /// </summary>
        public static PersonalServiceClient PersonalService
        {
            get { return new PersonalServiceClient(); }
        }

        /// <summary>
        /// 基础服务。
        /// </summary>
        public static BaseServiceClient BaseService
        {
            get { return new BaseServiceClient(); }
        }

        /// <summary>
        /// 预约订单服务。
        /// </summary>
        public static PreOrderServiceClient PreOrderService
        {
            get { return new PreOrderServiceClient(); }
        }

        /// <summary>
        /// 提送服务。
        /// </summary>
        public static PickUpAndDeliveryServiceClient PickUpAndDeliveryService
        {
            get { return new PickUpAndDeliveryServiceClient(); }
        }

        /// <summary>
        /// 财务服务。
        /// </summary>
        public static FinanceServiceClient FinanceService
        {
            get { return new FinanceServiceClient(); }
        }

        /// <summary>
        /// 报表服务。
        /// </summary>
        public static ReportServiceClient ReportService
        {
            get { return new ReportServiceClient(); }
        }

        /// <summary>
        /// 运输服务。
        /// </summary>
        public static TransportServiceClient TransportService
        {
            get { return new TransportServiceClient(); }
        }

        /// <summary>
        /// 维修服务。
        /// </summary>
        public static MaintainServiceClient MaintainService
        {
            get { return new MaintainServiceClient(); }
        }

        /// <summary>
        /// 货物损坏服务。
        /// </summary>
        public static CargoDamageServiceClient CargoDamageService
        {
            get { return new CargoDamageServiceClient(); }
        }

        /// <summary>
        /// 执行操作。
        /// </summary>
        public static void Invoke<TContract>(TContract proxy, Action<TContract> action)
        {
            // Under Mono the HTTP client posts the end of a call to the calling thread's
            // SynchronizationContext; a UI thread that blocks here for the reply never runs it, and the
            // call hangs until its timeout. The call runs without that context, as on a worker thread.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                // The channel is looked up before the scope is opened, because the scope is tied
                // to that channel.
                IClientChannel clientChannel = GetClientChannel<TContract>(proxy);
                // Inside this using block, OperationContext.Current is the channel's context, so
                // the headers added below go on calls made through this proxy in the block.
                // Disposing the scope restores the previous context. The delegate must make its
                // call synchronously inside the block.
                using (OperationContextScope scope = new OperationContextScope(clientChannel))
                {
                    // 设计传入的客户端信息。
                    string nameSpace = "http://tempuri.org";
                    
                    // The header names and namespace must match what the service reads. Every
                    // value is sent as a string.
                    MessageHeader versionHeader = MessageHeader.CreateHeader("THVersion", nameSpace, fVersion);
                    OperationContext.Current.OutgoingMessageHeaders.Add(versionHeader);

                    MessageHeader clientIDHeader = MessageHeader.CreateHeader("THClientID", nameSpace, fClientID);
                    OperationContext.Current.OutgoingMessageHeaders.Add(clientIDHeader);

                    MessageHeader clientVersionHeader = MessageHeader.CreateHeader("THClientVersion", nameSpace, fClientVersion);
                    OperationContext.Current.OutgoingMessageHeaders.Add(clientVersionHeader);

                    // These four headers are present only between Login and Logout.
                    if (fIsVerification)
                    {
                        MessageHeader onlineIDHeader = MessageHeader.CreateHeader("THOnlineID", nameSpace, fOnlineID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(onlineIDHeader);

                        MessageHeader employeeIDHeader = MessageHeader.CreateHeader("THEmployeeID", nameSpace, fEmployeeID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(employeeIDHeader);

                        MessageHeader companyIDHeader = MessageHeader.CreateHeader("THCompanyID", nameSpace, fCompanyID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(companyIDHeader);

                        MessageHeader branchIDHeader = MessageHeader.CreateHeader("THBranchID", nameSpace, fBranchID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(branchIDHeader);
                    }
                    // The delegate receives the same proxy whose channel carries the headers.
                    action(proxy);
                }
            }
            catch (CommunicationException ex)
            {
                (proxy as ICommunicationObject).Abort();
                // All three handlers do the same thing: abort the proxy to drop its channel at
                // once, then rethrow. The finally block still runs Close afterwards.
                throw ex;
            }
            catch (TimeoutException ex)
            {
                (proxy as ICommunicationObject).Abort();
                throw ex;
            }
            catch (Exception ex)
            {
                (proxy as ICommunicationObject).Abort();
                throw ex;
            }
            finally
            {
                // The caller's SynchronizationContext is restored whether or not the call threw,
                // so the calling thread gets its context back.
                SynchronizationContext.SetSynchronizationContext(context);
                (proxy as ICommunicationObject).Close();
            }
        }

        /// <summary>
        /// 执行操作。
        /// </summary>
        public static TReturn Invoke<TContract, TReturn>(TContract proxy, Func<TContract, TReturn> func)
        {
            // The value stays default until func returns. If func throws, the exception propagates
            // and nothing is returned.
            TReturn value = default(TReturn);
            // As above: the call runs without the calling thread's SynchronizationContext.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                IClientChannel clientChannel = GetClientChannel<TContract>(proxy);
                using (OperationContextScope scope = new OperationContextScope(clientChannel))
                {
                    // 设计传入的客户端信息。
                    string nameSpace = "http://tempuri.org";

                    MessageHeader versionHeader = MessageHeader.CreateHeader("THVersion", nameSpace, fVersion);
                    OperationContext.Current.OutgoingMessageHeaders.Add(versionHeader);

                    MessageHeader clientIDHeader = MessageHeader.CreateHeader("THClientID", nameSpace, fClientID);
                    OperationContext.Current.OutgoingMessageHeaders.Add(clientIDHeader);

                    MessageHeader clientVersionHeader = MessageHeader.CreateHeader("THClientVersion", nameSpace, fClientVersion);
                    OperationContext.Current.OutgoingMessageHeaders.Add(clientVersionHeader);

                    if (fIsVerification)
                    {
                        MessageHeader onlineIDHeader = MessageHeader.CreateHeader("THOnlineID", nameSpace, fOnlineID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(onlineIDHeader);

                        MessageHeader employeeIDHeader = MessageHeader.CreateHeader("THEmployeeID", nameSpace, fEmployeeID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(employeeIDHeader);

                        MessageHeader companyIDHeader = MessageHeader.CreateHeader("THCompanyID", nameSpace, fCompanyID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(companyIDHeader);

                        MessageHeader branchIDHeader = MessageHeader.CreateHeader("THBranchID", nameSpace, fBranchID);
                        OperationContext.Current.OutgoingMessageHeaders.Add(branchIDHeader);
                    }
                    // The result is captured here, inside the scope, before the finally block
                    // closes the proxy.
                    value = func(proxy);
                }
            }
            catch (CommunicationException ex)
            {
                (proxy as ICommunicationObject).Abort();
                throw ex;
            }
            catch (TimeoutException ex)
            {
                (proxy as ICommunicationObject).Abort();
                throw ex;
            }
            catch (Exception ex)
            {
                (proxy as ICommunicationObject).Abort();
                throw ex;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                (proxy as ICommunicationObject).Close();
            }
            // The value is returned only after the finally block has restored the context and
            // closed the proxy.
            return value;
        }

        /// <summary>
        /// 获得客户端相应通道。
        /// </summary>
        /// <typeparam name="TContract">服务类型。</typeparam>
        /// <param name="proxy">常见类型。</param>
        /// <returns>返回客户端通道。</returns>
        private static IClientChannel GetClientChannel<TContract>(TContract proxy)
        {
            // The proxy is matched by its concrete client type, and each branch casts to its
            // ClientBase of the service contract to read InnerChannel. A new service client needs
            // both a branch here and a property above.
            if (proxy is OnlineServiceClient)
            {
                return ((ClientBase<IOnlineService>)(proxy as OnlineServiceClient)).InnerChannel;
            }
            else if (proxy is PersonalServiceClient)
            {
                return ((ClientBase<IPersonalService>)(proxy as PersonalServiceClient)).InnerChannel;
            }
            else if (proxy is BaseServiceClient)
            {
                return ((ClientBase<IBaseService>)(proxy as BaseServiceClient)).InnerChannel;
            }
            else if (proxy is PreOrderServiceClient)
            {
                return ((ClientBase<IPreOrderService>)(proxy as PreOrderServiceClient)).InnerChannel;
            }
            else if (proxy is PickUpAndDeliveryServiceClient)
            {
                return ((ClientBase<IPickUpAndDeliveryService>)(proxy as PickUpAndDeliveryServiceClient)).InnerChannel;
            }
            else if (proxy is FinanceServiceClient)
            {
                return ((ClientBase<IFinanceService>)(proxy as FinanceServiceClient)).InnerChannel;
            }
            else if (proxy is TransportServiceClient)
            {
                return ((ClientBase<ITransportService>)(proxy as TransportServiceClient)).InnerChannel;
            }
            else if (proxy is MaintainServiceClient)
            {
                return ((ClientBase<IMaintainService>)(proxy as MaintainServiceClient)).InnerChannel;
            }
            else if (proxy is ReportServiceClient)
            {
                return ((ClientBase<IReportService>)(proxy as ReportServiceClient)).InnerChannel;
            }
            else if (proxy is CargoDamageServiceClient)
            {
                return ((ClientBase<ICargoDamageService>)(proxy as CargoDamageServiceClient)).InnerChannel;
            }
            // A proxy of any other type yields null, and Invoke passes that to the
            // OperationContextScope constructor.
            return null;
        }
    }
}
