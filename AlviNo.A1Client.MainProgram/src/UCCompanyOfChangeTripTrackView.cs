/*
 * Lists the track records of one trip. Open sets the trip ID and title. Each showing or refresh
 * queries TripTrackFindBy for that ID and binds the results sorted oldest first by AddDateTime.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 查看车次跟踪：按时间先后列出一个车次的跟踪记录（含修改记录）。
    /// </summary>
    public class UCCompanyOfChangeTripTrackView : UserControlBase
    {
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        /// <summary>
        /// Set by Open. Open must be called before the control is shown, because the query filters
        /// on this value.
        /// </summary>
        private string fTripID;

        public UCCompanyOfChangeTripTrackView()
        {
            Text = "车次跟踪";
            gv_List = SelectDialog.AddGrid(this, gc_List, "AddDateTime:时间", "Category:类别", "InternalDescription:内容",
                "BranchName:网点", "VehicleName:车辆", "AddEmployeeName:操作人");
            Buttons.Add(new FunctionButton { Caption = "刷新", Authorization = false, Enabled = true });
        }

        /// <summary>查看 tripID 车次的跟踪记录。</summary>
        public void Open(string tripID)
        {
            fTripID = tripID;
            Text = "车次跟踪：" + tripID;
        }

        public override void ShownInitialize()
        {
            RefreshList();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "刷新")) RefreshList();
        }

        private void RefreshList()
        {
            DBWhereBase where = DBWhereSingle.Create(DFTripTrack.TripID, fTripID);
            List<TripTrack> list = null;
            Run("查询中...", () =>
            {
                list = AppService.Invoke<TransportServiceClient, List<TripTrack>>(AppService.TransportService, p => p.TripTrackFindBy(where));
            });
            // A null result binds as an empty list. If the call did not finish, the previous rows
            // stay in the grid.
            if (AppProgram.IsFinished) gc_List.DataSource = (list ?? new List<TripTrack>()).OrderBy(p => p.AddDateTime).ToList();
        }
    }
}
