/*
 * Each override creates a quick-add control, shows it as a dialog through UIManager.Current, then
 * returns that control's AddedItem. No method here checks how the dialog ended, so callers get
 * whatever AddedItem holds afterwards. The only shared state is UIManager.Current.
 */
using System.Collections.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram.Schema
{
    public class QuickAdd : QuickAddBase
    {
        #region Overrides of QuickAddBase

        public override Vehicle AddVehicle()
        {
            var addVehicle = new UCQuickAddVehicle();
            // AddedItem is read only after ShowDialog returns, so the result reflects whatever the
            // dialog set; every method below follows this same order.
            UIManager.Current.ShowDialog(addVehicle);
            return addVehicle.AddedItem;
        }

        public override Trailer AddTrailer()
        {
            var addTrailer = new UCQuickAddTrailer();
            UIManager.Current.ShowDialog(addTrailer);
            return addTrailer.AddedItem;
        }

        public override Customer AddCustomer()
        {
            var addCustomer = new UCQuickAddCustomer();
            UIManager.Current.ShowDialog(addCustomer);
            return addCustomer.AddedItem;
        }

        public override CollectionType AddCollectionType()
        {
            var addCollectionType = new UCQuickAddCollectionType();
            UIManager.Current.ShowDialog(addCollectionType);
            return addCollectionType.AddedItem;
        }

        /// <summary>
        /// Unlike the other methods, the return type (Branch) does not match the name of the
        /// control it opens.
        /// </summary>
        public override Branch AddExternalBranch()
        {
            var uc = new UCQuickAddExternalBranch();
            UIManager.Current.ShowDialog(uc);
            return uc.AddedItem;
        }

        public override Zone AddZone()
        {
            var uc = new UCQuickAddZone();
            UIManager.Current.ShowDialog(uc);
            return uc.AddedItem;
        }

        public override Zone AddZone(List<string> regionIDList)
        {
            var uc = new UCQuickAddZone();
            // The list must be assigned before ShowDialog so the control already has it while it
            // is shown.
            uc.RegionIDList = regionIDList;
            UIManager.Current.ShowDialog(uc);
            return uc.AddedItem;
        }

        public override Team AddTeam()
        {
            var uc = new UCQuickAddTeam();
            UIManager.Current.ShowDialog(uc);
            return uc.AddedItem;
        }

        #endregion
    }
}
