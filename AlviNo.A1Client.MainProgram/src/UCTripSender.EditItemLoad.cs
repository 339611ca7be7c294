/*
 * Fetches the trip being edited from the transport service and replaces fEditItem with the result.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
namespace AlviNo.A1Client.MainProgram
{
	public partial class UCTripSender : UserControlBase
	{
		private void LoadEditItem()
		{
			// Uses fEditID when set; if it is null or empty, falls back to the ID of the loaded
			// item, which must then be non-null.
			this.fEditItem = Forms.Schema.AppService.Invoke<TransportServiceClient, Trip>(Forms.Schema.AppService.TransportService, (TransportServiceClient p) => p.TripSenderGet(string.IsNullOrEmpty(this.fEditID) ? this.fEditItem.ID : this.fEditID));
		}
		private void ReloadEditItem()
		{
			// Ignores fEditID and refetches by the current item's ID, so fEditItem must already be
			// loaded.
			this.fEditItem = Forms.Schema.AppService.Invoke<TransportServiceClient, Trip>(Forms.Schema.AppService.TransportService, (TransportServiceClient p) => p.TripSenderGet(this.fEditItem.ID));
		}
	}
}
