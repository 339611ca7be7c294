/*
 * An extension method lets callers invoke the pick-up and delivery proxy directly. It forwards the
 * proxy and the delegate to AppService.Invoke with both generic arguments filled in, so a caller
 * names only the return type.
 */
using System;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram.Schema
{
    /// <summary>
    /// 提货送货服务代理的调用简写：proxy.Invoke(p => ...) 等同于 AppService.Invoke(proxy, p => ...)。
    /// </summary>
    public static class PickUpAndDeliveryServiceExtensions
    {
        /// <summary>通过 AppService.Invoke 调用服务并返回结果（异常处理与通道关闭由 AppService 负责）。</summary>
        public static TReturn Invoke<TReturn>(this PickUpAndDeliveryServiceClient proxy, Func<PickUpAndDeliveryServiceClient, TReturn> func)
        {
            return AppService.Invoke<PickUpAndDeliveryServiceClient, TReturn>(proxy, func);
        }
    }
}
