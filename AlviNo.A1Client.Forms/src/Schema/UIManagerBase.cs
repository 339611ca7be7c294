/*
 * Holds process-wide UI state in static fields: the concrete manager stored by Initialize and the
 * main form, which also has to serve as the tab host. The instance methods send a user control
 * either into a tab page of that host or into a modal dialog that the subclass builds in
 * CreateDialog and that MainForm owns. Opening orders and trips, and building collection or
 * payment dialogs, are left to subclasses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Controls;

namespace AlviNo.A1Client.Forms.Schema
{
    public abstract class UIManagerBase
    {
        #region 字段

        private static UIManagerBase fCurrent;
        private static ITabPageForm fTabPageForm;
        private static Form fMainForm;
        #endregion

        #region 静态方法

        public static void Initialize(UIManagerBase current)
        {
            fCurrent = current;

            // This check runs on each Initialize call and only changes the shared DateIntervalEdit
            // popup width.
            if (Environment.OSVersion.Version.Major < 6)
            {
                DateIntervalEdit.PopupFormWidth = 555;    // XP 下让其少些
            }
        }

        #endregion

        #region 属性

        public static UIManagerBase Current
        {
            get { return fCurrent; }
        }

        public static Form MainForm
        {
            get { return fMainForm; }
            set
            {
                // A form that is not an ITabPageForm still becomes MainForm after the error
                // message, but the tab host keeps its earlier value, which is null if none was
                // ever set.
                if (value is ITabPageForm)
                    fTabPageForm = value as ITabPageForm;
                else
                    MessageBase.Current.Error("未实现 ITabPageForm 接口！");
                fMainForm = value;
            }
        }

        #endregion

        #region 方法

        public void AddTabPage(UserControlBase uc)
        {
            // Button authorization is refreshed before the host receives the control. MainForm
            // must already have been set to an ITabPageForm, or fTabPageForm is null here.
            uc.Buttons.UpdateAuthorization();
            fTabPageForm.AddTabPage(uc);
        }

        public void ShowDialog(UserControlBase uc)
        {
            // The dialog is modal and owned by MainForm, so this call returns only after the
            // dialog closes.
            CreateDialog(uc).ShowDialog(MainForm);
        }

        public abstract Form CreateDialog(UserControlBase uc);
        #endregion

        /// <summary>
        /// 打开订单页面名称
        /// </summary>
        /// <param name="orderID"></param>
        public abstract void ShowOrder(string orderID);


        public abstract void ShowTrip(string tripID);

        /// <summary>
        /// 创建收款单对话框
        /// </summary>
        /// <param name="businessPartnerID"></param>
        /// <param name="id"></param>
        /// <param name="reconciliationOrderNum"></param>
        /// <param name="list"></param>
        public abstract void CreateCollectionOrder(Form form, string businessPartnerID, string id, string reconciliationOrderNum, List<A1Common.Model.ReconciliationOrderDetails> list);

        /// <summary>
        /// 创建付款单对话框
        /// </summary>
        /// <param name="businessPartnerID"></param>
        /// <param name="id"></param>
        /// <param name="reconciliationOrderNum"></param>
        /// <param name="list"></param>
        public abstract void CreatePaymentOrder(Form form, string businessPartnerID, string id, string reconciliationOrderNum, List<A1Common.Model.ReconciliationOrderDetails> list);
    }
}
