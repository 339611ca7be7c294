/*
 * Uses the same layout as the base protocol. The constructor only replaces the title, because the
 * base constructor has already built every column and the total.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 直送运输协议（PrintManager.PrintTripSenderProtocol，Sequence 为 0 的路由）：版式同 Report_TripSenderProtocol。
    /// </summary>
    public class Report_TripSenderProtocolForDirectDelivery : Report_TripSenderProtocol
    {
        public Report_TripSenderProtocolForDirectDelivery()
        {
            Title = "运输协议(直送)";
        }
    }
}
