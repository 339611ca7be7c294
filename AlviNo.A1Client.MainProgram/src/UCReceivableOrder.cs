/*
 * Edits one receivable bill: the header editors, a grid of detail rows, and a toolbar whose
 * captions are dispatched by Call. If the bill is passed in through Open, Open must run before
 * LoadInitialize, because LoadInitialize and ShownInitialize both read IsOpenMode. ShownInitialize
 * loads the collection types allowed for the user's grade, sets defaults, then either calls Fill
 * for an opened bill or starts an empty one, and only then attaches change tracking. Save and the
 * status actions send the bill to the finance service and adopt the result only when
 * AppProgram.IsFinished is true, then recompute the toolbar through SetBtnStatus. fEditItem, the
 * grid-bound fEditDetailsList and the collection type lists are shared by all the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace AlviNo.A1Client.MainProgram
{
	/// <summary>
	/// Holds the bill being edited in fEditItem and its rows in fEditDetailsList. The ten toolbar
	/// buttons are declared in InitializeComponent and routed to Call by their caption text.
	/// </summary>
	public class UCReceivableOrder : UserControlBase
	{
		#region 字段

		/// <summary>
		/// 当前编辑单据
		/// </summary>
		private Bill fEditItem = new Bill();

		/// <summary>
		/// 编辑列表
		/// </summary>
		private BindingList<BillDetails> fEditDetailsList = new BindingList<BillDetails>();

        /// <summary>
        /// Every collection type returned by the service in ShownInitialize, ordered by Code;
        /// QuickAdd appends newly created types to it so the dropdown can be rebuilt without
        /// reloading.
        /// </summary>
        List<CollectionType> listLoadCollectionType = new List<CollectionType>();
        /// <summary>
        /// The subset of listLoadCollectionType whose GroupName equals the selected
        /// lk_JournalAccountType value; its Name values are the items of the rcbe_CollectionType
        /// dropdown in the detail grid.
        /// </summary>
        List<CollectionType> listCollectionType = new List<CollectionType>();
		#endregion

		#region 构造函数

		/// <summary>
		/// 应收款单
		/// </summary>
		public UCReceivableOrder()
		{
			// Only builds the controls, wires the grid events and adds the toolbar buttons; no
			// data is loaded until LoadInitialize and ShownInitialize run.
			this.InitializeComponent();
		}

		#endregion

		#region 初始化

		/// <summary>
		/// 加载初始化
		/// </summary>
		public override void LoadInitialize()
		{
			// Exceptions are shown through MessageBase and not rethrown, so a failing lookup
			// initialization leaves the control open with the settings made before the failure.
			try
			{
				//添加只读属性
				this.WithoutChangeReadOnlyProperty.Add(this.txt_TotalAmount);
				this.WithoutChangeReadOnlyProperty.Add(this.txt_BillNum);
				this.WithoutChangeReadOnlyProperty.Add(this.txt_InputOperator);
				this.WithoutChangeReadOnlyProperty.Add(this.txt_InputTime);
				this.WithoutChangeReadOnlyProperty.Add(this.txt_Auditor);
				this.WithoutChangeReadOnlyProperty.Add(this.txt_AuditTime);

				//设置按钮初始状态
				this.SetBtnStatus(this.fEditItem);

				//往来单位和经办人下拉列表数据范围
				if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
				{
					// Branch-level users choose the handler from the Branch employee source.
					this.lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
				}
				else
				{
					// Every grade other than 网点, including 公司, gets the Company employee source.
					this.lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Company;

					// Only for company-level users opening an existing bill whose receiver is
					// their own company, the partner list has to include that company, otherwise
					// the saved value would not be found in the list.
					if (this.IsOpenMode && AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == fEditItem.ReceiverBusinessPartnerID)
					{
						this.lk_ReceiverBusinessPartner.IsContainsSelf = true;
					}
				}

				//基础初始化
				this.lk_ReceiverBusinessPartner.LoadInitialize();
				// The data-range settings above are made before these three calls so that the
				// lookups are initialized with them.
				this.lk_JournalAccountType.LoadInitialize();
				this.lk_Operator.LoadInitialize();
			}
			catch (Exception ex)
			{
				MessageBase.Current.Error(ex);
			}
		}

		/// <summary>
		/// 窗体显示完成前首次初始化
		/// </summary>
		public override void ShownInitialize()
		{
			// Runs after LoadInitialize; the second stage of lookup initialization and the filling
			// of the editors both happen here.
			try
			{
                // The collection types loaded depend on the user's level: a branch user sees
                // platform types plus those of their company and their branch, a company user sees
                // platform types plus their company's, and any other level sees only platform
                // types.
                WhereBuilder wb = new WhereBuilder();
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    // The three subgroups are each created with CreateOr, so a collection type
                    // matches if it fits any one of them.
                    DBWhereGroup dbwg = DBWhereGroup.Create();
                    dbwg.Append(DBWhereGroup.CreateOr(
                        DBWhereGroup.Create(
                        DFCollectionType.Category
                        .Append(1)
                        .And_Single("平台"))));
                    dbwg.Append(DBWhereGroup.CreateOr(
                        DBWhereGroup.Create(
                        DFCollectionType.Category
                        .Append(2)
                        .And_Single("公司")
                        .Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));
                    dbwg.Append(DBWhereGroup.CreateOr(
                        DBWhereGroup.Create(
                        DFCollectionType.Category
                        .Append(3)
                        .And_Single("网点")
                        .Link(DFCollectionType.BranchID.And_Single(AppOnline.Current.OnlineEmployee.Value.BranchID)))));
                    wb.Append(dbwg);
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {
                    // Company users get the same first two subgroups as branch users, without the
                    // branch subgroup.
                    DBWhereGroup dbwg = DBWhereGroup.Create();
                    dbwg.Append(DBWhereGroup.CreateOr(
                        DBWhereGroup.Create(
                        DFCollectionType.Category
                        .Append(1)
                        .And_Single("平台"))));
                    dbwg.Append(DBWhereGroup.CreateOr(
                        DBWhereGroup.Create(
                        DFCollectionType.Category
                        .Append(2)
                        .And_Single("公司")
                        .Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));
                    wb.Append(dbwg);
                }
                else
                {
                    // Any other grade uses a single equality condition instead of a group.
                    wb.Append(DBWhereSingle.Create(DFCollectionType.Category, "平台"));
                }
                // Run shows the three rotating loading captions while the lambda queries
                // CollectionTypeFindBy with the built where value; the result is sorted by Code
                // before it is stored in listLoadCollectionType.
                this.Run(new string[] { "加载中.", "加载中..", "加载中..." },
                    () => { listLoadCollectionType = AppService.Invoke(AppService.BaseService, p => p.CollectionTypeFindBy(wb.Value)).OrderBy(x => x.Code).ToList(); });
                // A failed load only shows a message; initialization continues with whatever list
                // the call left behind.
                if (!AppProgram.IsFinished) { AppMessage.Error("加载失败！"); }
                //基础初始化
                this.lk_ReceiverBusinessPartner.ShownInitialize();
				// These ShownInitialize calls come after the LoadInitialize calls made earlier for
				// the same lookups.
				this.lk_JournalAccountType.ShownInitialize();
				this.lk_Operator.ShownInitialize();

				//订单默认
				this.date_BillDate.EditValue = DateTime.Now.Date;
				// The handler defaults to the logged-in employee; for an opened bill Fill runs
				// after this and overwrites it with the saved handler.
				this.lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
				//行数据初始化
				if (this.IsOpenMode)
				{
					// Fill sets every header editor from fEditItem and fetches the detail rows
					// from the service.
					this.Fill();
				}
				else
				{
					//制单时间、制单人
					this.txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
					// A new bill records the current employee and the current time as its creator;
					// Save does not copy these two editors into the bill.
					this.txt_InputTime.EditValue = DateTime.Now;

					// fEditItem is replaced with a fresh Bill, and the grid is bound to the empty
					// list created with the field, so rows typed into the new-item row go straight
					// into fEditDetailsList.
					this.fEditItem = new Bill();
					this.gc_Details.DataSource = this.fEditDetailsList;
				}

				//启用修改事件
				this.AddChangedEvent();
				// The Changed handler is attached only after all the values above are set, so the
				// defaults and the filled values are not reported through it.
				this.Changed += this.UCReceivableOrder_Changed;
			}
			catch (Exception ex)
			{
				MessageBase.Current.Error(ex);
			}
		}

		#endregion

		#region 打开单据

		/// <summary>
		/// 打开单据
		/// </summary>
		/// <param name="item">购销存单据</param>
		public void Open(Bill item)
		{
			// Only stores the bill and switches to open mode; the fields are filled later in
			// ShownInitialize.
			this.fEditItem = item;
			// LoadInitialize reads IsOpenMode and fEditItem.ReceiverBusinessPartnerID for the
			// own-company partner case, so Open has to be called before it for that case to apply.
			this.IsOpenMode = true;
		}

		#endregion

		#region 按钮事件

		/// <summary>
		/// Each caption is compared with CaseWhen in turn and the first match runs; a caption not
		/// listed here ends in AppMessage.NotFoundOperate. The five status actions share one
		/// sequence: ask the user, run the service call through Run with success and failure
		/// messages, then update state only when AppProgram.IsFinished is true.
		/// </summary>
		protected override void Call(string caption)
		{
			if (this.CaseWhen(caption, "新增"))
			{
				// 新增 and 重置 do the same thing: Reset clears the form back to a new bill.
				this.Reset();
			}
			else if (this.CaseWhen(caption, "重置"))
			{
				this.Reset();
			}
			else if (this.CaseWhen(caption, "保存"))
			{
				// Save shows its own messages and updates the buttons and flags itself, so nothing
				// further happens here on either result.
				if (this.Save())
				{
				}
			}
			else if (this.CaseWhen(caption, "发起确认"))
			{
				// Answering no returns before any service call or change of state.
				if (!MessageBase.Current.QuestionYesNo("是否要发起确认？"))
				{
					return;
				}

				// The action runs on a deep clone so a failed service call leaves fEditItem
				// unchanged; the returned bill only replaces it when AppProgram.IsFinished reports
				// success.
				var item = this.fEditItem.DeepClone();
				this.Run(
					new string[] { "发起确认中.", "发起确认中..", "发起确认中..." },
					() => { item = AppService.Invoke(AppService.FinanceService, p => p.BillSendConfirm(item)); },
					"发起确认成功！",
					"发起确认失败！");

				// After a successful status change the buttons are recomputed from the new status,
				// the changed flag is cleared, and other open views are told the bill was updated.
				if (AppProgram.IsFinished)
				{
					this.fEditItem = item;
					this.SetBtnStatus(this.fEditItem);
					this.IsChanged = false;

					// The broadcast carries this control's Code together with the updated bill.
					AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, this.fEditItem));
				}
			}
			else if (this.CaseWhen(caption, "审核"))
			{
				if (!MessageBase.Current.QuestionYesNo("是否要审核？"))
				{
					return;
				}

				// Same clone-then-adopt sequence as send-confirm, using BillAudit.
				var item = this.fEditItem.DeepClone();
				this.Run(
					new string[] { "审核中.", "审核中..", "审核中..." },
					() => { item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item)); },
					"审核成功！",
					"审核失败！");

				if (AppProgram.IsFinished)
				{
					// Audit and unaudit both return the auditor and audit time, so these two
					// fields are refreshed from the result here instead of by a full Fill.
					this.txt_Auditor.EditValue = item.AuditorName;
					this.txt_AuditTime.EditValue = item.AuditTime;

					this.fEditItem = item;
					this.SetBtnStatus(this.fEditItem);
					this.IsChanged = false;

					AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, this.fEditItem));
				}
			}
			else if (this.CaseWhen(caption, "反审核"))
			{
				if (!MessageBase.Current.QuestionYesNo("是否要反审核？"))
				{
					return;
				}

				// Unaudit follows the same steps as audit, including the refresh of the auditor
				// and audit time editors.
				var item = this.fEditItem.DeepClone();
				this.Run(
					new string[] { "反审核中.", "反审核中..", "反审核中..." },
					() => { item = AppService.Invoke(AppService.FinanceService, p => p.BillUnAudit(item)); },
					"反审核成功！",
					"反审核失败！");

				if (AppProgram.IsFinished)
				{
					this.txt_Auditor.EditValue = item.AuditorName;
					this.txt_AuditTime.EditValue = item.AuditTime;

					this.fEditItem = item;
					this.SetBtnStatus(this.fEditItem);
					this.IsChanged = false;

					AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, this.fEditItem));
				}
			}
			else if (this.CaseWhen(caption, "作废"))
			{
				if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
				{
					return;
				}

				// Voiding refreshes only fEditItem, the buttons and the changed flag; the auditor
				// editors keep their values.
				var item = this.fEditItem.DeepClone();
				this.Run(
					new string[] { "作废中.", "作废中..", "作废中..." },
					() => { item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item)); },
					"作废成功！",
					"作废失败！");

				if (AppProgram.IsFinished)
				{
					this.fEditItem = item;
					this.SetBtnStatus(this.fEditItem);
					this.IsChanged = false;

					AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, this.fEditItem));
				}
			}
			else if (this.CaseWhen(caption, "反作废"))
			{
				if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
				{
					return;
				}

				// Unvoid uses the same steps as void, through BillUnCancel.
				var item = this.fEditItem.DeepClone();
				this.Run(
					new string[] { "反作废中.", "反作废中..", "反作废中..." },
					() => { item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item)); },
					"反作废成功！",
					"反作废失败！");

				if (AppProgram.IsFinished)
				{
					this.fEditItem = item;
					this.SetBtnStatus(this.fEditItem);
					this.IsChanged = false;

					AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, this.fEditItem));
				}
			}
			else if (this.CaseWhen(caption, "打印"))
			{
				try
				{
					var item = this.fEditItem.DeepClone();
					// Printing does not go through Run, so its errors are caught here and shown
					// directly.
					PrintManager.PrintReceivableOrder(item);
				}
				catch (Exception ex)
				{
					MessageBase.Current.Error(ex);
				}
			}
			else if (this.CaseWhen(caption, "刷新"))
			{
				// The lookup filters on the current fEditItem.ID, so refreshing a bill that was
				// never saved queries by an empty ID.
				this.Run(
					new string[] { "刷新中.", "刷新中..", "刷新中..." },
					() =>
					{
						// Unlike the status actions, the result is assigned straight to fEditItem
						// inside the lambda instead of through a clone.
						var wb = DBWhereSingle.Create(DFBill.ID, this.fEditItem.ID);
						this.fEditItem = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(wb));
					},
					"刷新成功！",
					"刷新失败！");

				if (AppProgram.IsFinished)
				{
					// Fill also reloads the details list from the service, so any unsaved row
					// edits are discarded by a refresh.
					this.Fill();
					// Buttons are recomputed from the status of the bill just reloaded.
					this.SetBtnStatus(this.fEditItem);
					this.IsChanged = false;
				}
			}
			else
			{
				// Reached for any caption not matched above.
				AppMessage.NotFoundOperate(caption);
			}
		}

		#endregion

		#region 窗体方法

		/// <summary>
		/// 数据填充（加载数据）
		/// </summary>
		private void Fill()
		{
			// DisabledChanged is raised around the whole fill so that setting the editors does not
			// mark the bill as changed or trigger UCReceivableOrder_Changed; it must be reset at
			// the end, otherwise later edits are no longer tracked.
			this.DisabledChanged = true;
			this.txt_BillNum.EditValue = fEditItem.BillNum;
			// The date editor is set through DateTime, while the other editors take EditValue.
			this.date_BillDate.DateTime = fEditItem.BillDate;
			// The lookups receive the stored IDs; which text they show depends on the data their
			// initialization loaded.
			this.lk_ReceiverBusinessPartner.EditValue = fEditItem.ReceiverBusinessPartnerID;
			this.lk_JournalAccountType.EditValue = fEditItem.JournalAccountType;
			this.txt_TotalAmount.EditValue = fEditItem.TotalAmount;
			this.lk_Operator.EditValue = fEditItem.Operator;
			this.cbe_Summary.EditValue = fEditItem.Summary;
			this.txt_InputOperator.EditValue = fEditItem.InputOperatorName;
			this.txt_InputTime.EditValue = fEditItem.InputTime;
			this.txt_Auditor.EditValue = fEditItem.AuditorName;
			this.txt_AuditTime.EditValue = fEditItem.AuditTime;

			// The details are fetched separately by bill ID and a new BindingList is rebound,
			// because the grid and the delete and total code all work on fEditDetailsList.
			fEditItem.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(this.fEditItem.ID));
			this.fEditDetailsList = new BindingList<BillDetails>(fEditItem.BillDetails);
			this.gc_Details.DataSource = this.fEditDetailsList;
			// RefreshData makes the grid redraw from the newly bound list.
			this.gv_Details.RefreshData();

			this.DisabledChanged = false;
		}

		/// <summary>
		/// 重置订单
		/// </summary>
		private void Reset()
		{
			// DisabledChanged is held while the fields are cleared, and IsChanged is set false at
			// the end, so a reset never counts as a user edit.
			this.DisabledChanged = true;
			// Leaving open mode makes the next Save call BillAdd, and it makes SetBtnStatus take
			// its status-driven branch whatever the user's grade.
			this.IsOpenMode = false;
			this.Text = BillType.ReceivableOrder.ToString() + "：新单";
			// The bill number editor shows this placeholder until a save returns the real number.
			this.txt_BillNum.EditValue = "保存后显示";
			this.date_BillDate.EditValue = DateTime.Now.Date;
			// Clearing the collection type raises lk_JournalAccountType_EditValueChanged, which
			// for an empty value only empties the income item dropdown.
			this.lk_ReceiverBusinessPartner.EditValue = null;
			this.lk_JournalAccountType.EditValue = null;
			this.txt_TotalAmount.EditValue = null;
			this.cbe_Summary.EditValue = null;
			this.txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
			this.txt_InputTime.EditValue = DateTime.Now;
			this.txt_Auditor.EditValue = null;
			this.txt_AuditTime.EditValue = null;
			// fEditItem becomes a fresh Bill, so Save and the status actions no longer refer to
			// the bill shown before the reset.
			this.fEditItem = new Bill();
			// The existing list is cleared in place rather than replaced, so the grid stays bound
			// to the same fEditDetailsList instance.
			this.fEditDetailsList.Clear();
			// The buttons are set from the fresh bill while DisabledChanged is still held.
			this.SetBtnStatus(this.fEditItem);
			this.IsChanged = false;
			this.DisabledChanged = false;
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <returns>返回是否成功</returns>
		private bool Save()
		{
			//焦点设置在GridView上否则最后输入的内容不会被保存如果焦点还在编辑框上
			this.gv_Details.CloseEditor();

			//强制GridView进行校验及属性属性列计算
			this.gv_Details.InvalidateRows();

			//控件有效性校验
			var vb = new ValidationBuilder();
			// Only the five required header fields are validated here; the detail rows are checked
			// by the grid's validation handlers.
			vb.Validate(this.lci_date_BillDate);
			vb.Validate(this.lci_lk_ReceiverBusinessPartner);
			vb.Validate(this.lci_lk_JournalAccountType);
			vb.Validate(this.lci_txt_TotalAmount);
			vb.Validate(this.lci_lk_Operator);

			//是否校验通过
			if (vb.TryShow())
			{
				// A true result from TryShow means the validation found errors to show, so saving
				// stops without calling the service.
				return false;
			}

			//GridView外的属性验证
			bool ok = this.gv_Details.UpdateCurrentRow();

			// An empty detail grid blocks saving before the row-validity result is checked, so the
			// user sees the more basic message first.
			if (this.gv_Details.DataRowCount <= 0)
			{
				MessageBase.Current.Info("请填写单据明细！");
				return false;
			}
			if (!ok)
			{
				MessageBase.Current.Info("请检查单据明细数据！");
				return false;
			}

			//绑定数据到对象
			Bill item = (this.fEditItem == null) ? new Bill() : this.fEditItem.DeepClone();
			// The header values are read from the editors into the cloned bill; the creator and
			// audit editors are not copied.
			item.BillDate = this.date_BillDate.DateTime;
			item.ReceiverBusinessPartnerID = this.lk_ReceiverBusinessPartner.EditValueToString();
			item.JournalAccountType = this.lk_JournalAccountType.EditValueToString();
			// An empty total editor converts to 0 through the fallback passed here.
			item.TotalAmount = this.txt_TotalAmount.EditValueToDecimal(0);
			item.Operator = this.lk_Operator.EditValueToString();
			item.Summary = this.cbe_Summary.EditValueToString();
			// A fresh list is built from the grid rows so the saved bill never shares its list
			// with the BindingList the grid is editing.
			item.BillDetails = new List<BillDetails>();
			item.BillDetails.AddRange(this.fEditDetailsList);

			this.Run(
				new string[] { "保存中.", "保存中..", "保存中..." },
				() =>
				{
					// The bill type is stamped only when adding; a modify keeps whatever type the
					// loaded bill already has.
					if (!this.IsOpenMode)
					{
						// The type is written as the name of the BillType member.
						item.BillType = BillType.应收账款.ToString();
						item = AppService.Invoke(AppService.FinanceService, p => p.BillAdd(item));
					}
					else
					{
						item = AppService.Invoke(AppService.FinanceService, p => p.BillModify(item));
					}
				},
				"保存成功！",
				"保存失败！");

			if (AppProgram.IsFinished)
			{
				// The bill returned by the service, with its number and status, replaces
				// fEditItem.
				this.fEditItem = item;

				// IsOpenMode is still false here for a new bill, which decides between the insert
				// and update broadcasts; it is switched to true only after that, so the next save
				// becomes a modify.
				if (!this.IsOpenMode)
				{
					// The title and the bill number editor switch from the new-bill text to the
					// number the service assigned.
					this.Text = BillType.ReceivableOrder + "：" + this.fEditItem.BillNum;
					this.txt_BillNum.EditValue = this.fEditItem.BillNum;

					AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(this.Code, this.fEditItem));
				}
				else
				{
					AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, this.fEditItem));
				}

				this.SetBtnStatus(this.fEditItem);

				this.IsOpenMode = true;
				this.IsChanged = false;
			}

			// Callers get the same success flag that decided the updates above; on failure
			// fEditItem and IsOpenMode are left as they were.
			return AppProgram.IsFinished;
		}

		/// <summary>
		/// 根据购销存单据状态设置按钮状态
		/// </summary>
		/// <param name="bill">购销存单据</param>
		private void SetBtnStatus(Bill bill)
		{
			// status is the key for the switch below.
			string status = (bill == null) ? "" : bill.Status;
			// The first branch lets the status switch drive the buttons: a branch-level user on a
			// bill that has a BranchID, a company-level user on a bill without one, or any bill
			// not yet opened (a new one). Every other combination falls to the read-only branch
			// below, which only allows add, print and refresh.
			if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" && bill.BranchID != null ||  //公司从网点单登陆只能编辑查看
				(AppOnline.Current.OnlineEmployee.Value.Grade == "公司" && bill.BranchID == null) ||
				!this.IsOpenMode)    //系统可新增
			{
				// Each case sets every toolbar caption through SetButton, with an optional
				// permission as the fourth argument, then shows or hides the status label and
				// locks or unlocks the header editors.
				switch (status)
				{
					// An empty status means no bill has been saved yet, so only reset and save
					// (under the Add permission) are enabled.
					case "":   //无单据或者无单据编号表示新增
						this.Buttons.SetButton("新增", false, false);
						this.Buttons.SetButton("重置", true, true);
						this.Buttons.SetButton("保存", true, true, FunctionPermission.Add);
						this.Buttons.SetButton("发起确认", true, false);
						this.Buttons.SetButton("审核", true, false);
						this.Buttons.SetButton("反审核", false, false);
						this.Buttons.SetButton("作废", true, false);
						this.Buttons.SetButton("反作废", false, false);
						this.Buttons.SetButton("打印", true, false);
						this.Buttons.SetButton("刷新", true, false);
						this.es_Status.TextVisible = false;
						// ChangeReadOnlyProperty(false) leaves the header editors editable for a
						// bill that has not been saved.
						this.ChangeReadOnlyProperty(false);
						break;
					// Receivers of category 内部网点, 内部公司 or 平台 must go through send-confirm first,
					// so audit stays disabled for them; for every other receiver the bill is
					// audited directly and send-confirm stays disabled.
					case "Edit":    //新单据
						// The receiver category stored on the bill decides which of the two next
						// steps is offered.
						if (bill.ReceiverCategory == "内部网点"
							|| bill.ReceiverCategory == "内部公司"
							|| bill.ReceiverCategory == "平台")
						{
							this.Buttons.SetButton("发起确认", true, true);
							this.Buttons.SetButton("审核", true, false);
						}
						else
						{
							this.Buttons.SetButton("发起确认", true, false);
							this.Buttons.SetButton("审核", true, true);
						}

						this.Buttons.SetButton("新增", true, true);
						this.Buttons.SetButton("重置", false, false);
						// Saving an existing bill is governed by the Modify permission, while a
						// new bill uses Add.
						this.Buttons.SetButton("保存", true, true, FunctionPermission.Modify);
						this.Buttons.SetButton("反审核", false, false);
						// In Edit status the bill can still be voided directly.
						this.Buttons.SetButton("作废", true, true);
						this.Buttons.SetButton("反作废", false, false);
						this.Buttons.SetButton("打印", true, true);
						this.Buttons.SetButton("刷新", true, true);

						this.es_Status.TextVisible = false;
						this.ChangeReadOnlyProperty(false);
						break;

					// From UnConfirm onward the header fields are locked through
					// ChangeReadOnlyProperty(true) and save is disabled, so a bill can only change
					// again by a status action.
					case "UnConfirm":    //未确认  
						this.Buttons.SetButton("新增", true, true);
						this.Buttons.SetButton("重置", false, false);
						this.Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
						this.Buttons.SetButton("发起确认", true, false);
						this.Buttons.SetButton("审核", true, false);
						this.Buttons.SetButton("反审核", false, false);
						this.Buttons.SetButton("作废", true, false);
						this.Buttons.SetButton("反作废", false, false);
						this.Buttons.SetButton("打印", true, true);
						this.Buttons.SetButton("刷新", true, true);
						// Each locked status sets its own label text and makes it visible.
						this.es_Status.Text = "未确认";
						this.es_Status.TextVisible = true;
						this.ChangeReadOnlyProperty(true);
						break;

					// Confirm is the only status in this switch that enables audit, so a confirmed
					// bill moves on by being audited.
					case "Confirm":    //已确认
						this.Buttons.SetButton("新增", true, true);
						this.Buttons.SetButton("重置", false, false);
						this.Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
						this.Buttons.SetButton("发起确认", true, false);
						this.Buttons.SetButton("审核", true, true);
						this.Buttons.SetButton("反审核", false, false);
						this.Buttons.SetButton("作废", true, false);
						this.Buttons.SetButton("反作废", false, false);
						this.Buttons.SetButton("打印", true, true);
						this.Buttons.SetButton("刷新", true, true);
						this.es_Status.Text = "已确认";
						this.es_Status.TextVisible = true;
						this.ChangeReadOnlyProperty(true);
						break;

					// In Audit status both 保存 and 审核 are turned off, while add, print and refresh
					// stay on.
					case "Audit":    //已审核
						this.Buttons.SetButton("新增", true, true);
						this.Buttons.SetButton("重置", false, false);
						this.Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
						this.Buttons.SetButton("发起确认", true, false);
						this.Buttons.SetButton("审核", true, false);
						this.Buttons.SetButton("反审核", false, false);
						this.Buttons.SetButton("作废", true, false);
						this.Buttons.SetButton("反作废", false, false);
						this.Buttons.SetButton("打印", true, true);
						this.Buttons.SetButton("刷新", true, true);
						this.es_Status.Text = "已审核";
						this.es_Status.TextVisible = true;
						this.ChangeReadOnlyProperty(true);
						break;

					// A voided bill can only be restored; print is disabled here while refresh
					// stays available.
					case "Cancel":    //已作废
						this.Buttons.SetButton("新增", true, true);
						this.Buttons.SetButton("重置", false, false);
						this.Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
						this.Buttons.SetButton("发起确认", true, false);
						this.Buttons.SetButton("审核", true, false);
						this.Buttons.SetButton("反审核", false, false);
						this.Buttons.SetButton("作废", false, false);
						this.Buttons.SetButton("反作废", true, true);
						this.Buttons.SetButton("打印", true, false);
						this.Buttons.SetButton("刷新", true, true);
						this.es_Status.Text = "已作废";
						this.es_Status.TextVisible = true;
						this.ChangeReadOnlyProperty(true);
						break;

					// Any other status string, including null, which never matches the "" case,
					// gets the same setup as a new bill.
					default:
						this.Buttons.SetButton("新增", false, false);
						this.Buttons.SetButton("重置", true, true);
						this.Buttons.SetButton("保存", true, true, FunctionPermission.Add);
						this.Buttons.SetButton("发起确认", true, false);
						this.Buttons.SetButton("审核", true, false);
						this.Buttons.SetButton("反审核", false, false);
						this.Buttons.SetButton("作废", true, false);
						this.Buttons.SetButton("反作废", false, false);
						this.Buttons.SetButton("打印", true, false);
						this.Buttons.SetButton("刷新", true, false);
						this.es_Status.TextVisible = false;
						this.ChangeReadOnlyProperty(false);
						break;
				}
			}

			else
			{
				// This read-only setup does not touch 反审核, so that button keeps its previous
				// setting.
				this.Buttons.SetButton("新增", true, true);
				this.Buttons.SetButton("重置", false, false);
				this.Buttons.SetButton("保存", true, false);
				this.Buttons.SetButton("发起确认", true, false);
				this.Buttons.SetButton("审核", true, false);
				this.Buttons.SetButton("作废", true, false);
				this.Buttons.SetButton("反作废", false, false);
				this.Buttons.SetButton("打印", true, true);
				this.Buttons.SetButton("刷新", true, true);
				// Confirm has no entry in this chain, so in this branch its label is hidden.
				if (bill.Status == BillStatus.Edit.ToString())
				{
					this.es_Status.Text = "新单据";
					this.es_Status.TextVisible = true;
				}
				else if (bill.Status == BillStatus.UnConfirm.ToString())
				{
					this.es_Status.Text = "未确认";
					this.es_Status.TextVisible = true;
				}
				else if (bill.Status == BillStatus.Audit.ToString())
				{
					this.es_Status.Text = "已审核";
					this.es_Status.TextVisible = true;
				}
				else if (bill.Status == BillStatus.Cancel.ToString())
				{
					this.es_Status.Text = "已作废";
					this.es_Status.TextVisible = true;
				}
				else
				{
					this.es_Status.TextVisible = false;
				}

				// The header editors are locked in this branch whatever the status.
				this.ChangeReadOnlyProperty(true);
			}

			// Authorization is applied after the per-status settings so the permission attached to
			// each button can still disable it; the two refresh calls then push the result to the
			// toolbar.
			this.Buttons.UpdateAuthorization();
			// RefreshButtonEnabled and RefreshButtonVisible run after UpdateAuthorization, so the
			// toolbar shows its final result.
			this.RefreshButtonEnabled();
			this.RefreshButtonVisible();
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public override void CloseDispose()
		{
			// Removes the change-tracking handlers attached in ShownInitialize.
			this.RemoveChangedEvent();
		}
		
		#endregion

		#region 界面事件
		
		/// <summary>
		/// 数据有修改时禁用发起确认、审核、作废和打印
		/// </summary>
		private void UCReceivableOrder_Changed(object sender, ChangedCancelEventArgs e)
		{
			// Any edit disables the actions that work on the stored bill, so they cannot run on
			// data that differs from what the server holds until the bill is saved again.
			this.Buttons.SetButtonEnabled("发起确认", false);
			this.Buttons.SetButtonEnabled("审核", false);
			this.Buttons.SetButtonEnabled("作废", false);
			this.Buttons.SetButtonEnabled("打印", false);
			// Only the enabled state is refreshed; the other buttons keep their settings until
			// SetBtnStatus runs again after a save or a status action.
			this.RefreshButtonEnabled();
		}

		#endregion

		#region 订单明细表

		/// <summary>
		/// 单元格值发生改变事件
		/// </summary>
		private void gv_Details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Any exception while reading the row or summing is shown through MessageBase and the
			// edit stays in the grid.
			try
			{
				// The row is looked up by its data-source index rather than the visible row
				// handle, so it still points at the right BillDetails entry when the grid is
				// sorted; on the new-item row at the bottom this index may not yet exist in the
				// list.
				BillDetails item = this.fEditDetailsList[this.gv_Details.GetFocusedDataSourceRowIndex()];
				// Only the amount column affects the header total; subject and remark edits change
				// nothing here.
				if (e.Column == this.col_Amount)
				{
					// A null value means the cell was cleared.
					if (e.Value != null)
					{
						// The header total is recomputed only when the edited amount is positive.
						// For example, rows of 100.00, 250.50 and 49.50 give a total of 400.00;
						// with a single row the total is that row's amount.
						if (item.Amount > 0)
						{
							decimal Amount = 0;
							if (this.fEditDetailsList.Count > 1)
							{
								for (int i = 0; i < this.fEditDetailsList.Count; i++)
								{
									// The loop adds every row in the list, including rows whose
									// amount is still 0.
									Amount = Amount + this.fEditDetailsList[i].Amount;
								}
								this.txt_TotalAmount.EditValue = Amount;
							}
							else
							{
								// With one row, item is that row, so its amount is the whole
								// total.
								this.txt_TotalAmount.EditValue = item.Amount;
							}
						}
					}
					else
					{
						// Clearing the amount cell sets that row to 0 and the header total to 0,
						// whatever the other rows hold.
						item.Amount = 0;
						this.txt_TotalAmount.EditValue = 0;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBase.Current.Error(ex);
			}
		}
		
		/// <summary>
		/// 行校验事件
		/// </summary>
		private void gv_Details_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			try
			{
				// The same two column checks run here for the whole row and in ValidatingEditor
				// for the cell being edited, so a bad value is caught both while typing and when
				// leaving the row.
				DevExpressValidator.Validate(this.gv_Details, e, this.col_Subject);
                DevExpressValidator.ValidateForPositive(this.gv_Details, e, this.col_Amount);
			}
			catch (Exception ex)
			{
				MessageBase.Current.Error(ex);
			}
		}

		/// <summary>
		/// 单元格编辑器验证事件
		/// </summary>
		private void gv_Details_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			try
			{
				DevExpressValidator.Validate(this.gv_Details, e, this.col_Subject);
				// These are the same checks as in ValidateRow, run against the active editor
				// value.
				DevExpressValidator.ValidateForPositive(this.gv_Details, e, this.col_Amount);
			}
			catch (Exception ex)
			{
				MessageBase.Current.Error(ex);
			}
		}

		/// <summary>
		/// 错误回滚（空行错误回滚）
		/// </summary>
		private void gv_Details_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			// NoAction keeps the invalid row without showing the grid's own error dialog, since
			// the validators already report the problem.
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
		}

		/// <summary>
		/// GridView右键删除菜单
		/// </summary>
		private void barbtn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
             try
			{
				// A negative handle means no data row is focused, for example when the new-item
				// row at the bottom has focus.
				if (this.gv_Details.FocusedRowHandle >= 0)
				{
					// The row is found by its data-source index, the same way CellValueChanged
					// finds it.
					BillDetails item = this.fEditDetailsList[this.gv_Details.GetFocusedDataSourceRowIndex()];
                    fEditDetailsList.Remove(item);
					// The same list is bound again and refreshed so the grid shows the removed
					// row.
					this.gc_Details.DataSource = this.fEditDetailsList;
					this.gv_Details.RefreshData();
					// After a delete the total is the sum of the remaining rows; with no rows left
					// it becomes 0.
					this.txt_TotalAmount.EditValue = this.fEditDetailsList.Sum(x => x.Amount);
				}
				else
				{
					MessageBase.Current.Info("请选择要删除的明细！");
				}
			}
			catch (Exception ex)
			{
				MessageBase.Current.Error(ex);
			}
		}
			
		/// <summary>
		/// GridView鼠标按键按下（右键菜单）
		/// </summary>
		private void gv_Details_MouseUp(object sender, MouseEventArgs e)
		{
			// Right-click shows the popup menu; other mouse buttons are left to the grid.
			if (e.Button == MouseButtons.Right)
			{
				// With no rows, the delete item keeps whatever visibility it was last given.
				if (fEditDetailsList.Count > 0)
				{
					// The delete item is shown only while the bill is unsaved (empty status) or
					// still in the Edit status; once it has moved on, rows cannot be removed from
					// the menu.
					if (string.IsNullOrEmpty(this.fEditItem.Status) || this.fEditItem.Status.Contains("Edit"))
					{
						this.barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					}
					else
					{
						this.barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					}
				}
				// The menu opens at the cursor on every right click, even when the delete item is
				// hidden.
				this.popupMenu1.ShowPopup(this.barManager1, Cursor.Position);
			}
		}

		/// <summary>
		/// GridView行标演示号
		/// </summary>
		private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			// Draws a row number in the indicator column, whose width of 35 is set in
			// InitializeComponent.
			DevExpressUtility.AddRowNumber(e);
		}

        #region 增加编码

        /// <summary>
        /// Adds a collection type through the shared quick-add dialog and rebuilds the income item
        /// dropdown for the selected collection type, so the new type can be picked at once.
        /// </summary>
        private void QuickAdd()
        {
            // Branch-level users cannot add collection types, and nothing is added while the
            // control is disabled or the grid editor is read-only.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            { return; } 
            if (!this.Enabled) { return; }
            if (this.rcbe_CollectionType.ReadOnly) { return; }
            if (QuickAddBase.Current == null) { return; }
            // A null result means nothing was added, so the lists and the dropdown are left as
            // they are.
            var collectionType = QuickAddBase.Current.AddCollectionType();
            if (collectionType == null)
            {
                return;
            }
            // The new type is added to the full loaded list and then the dropdown is rebuilt for
            // the selected collection type, so it only appears if its GroupName matches the type's
            // code, as the quick-add stores it.
            listLoadCollectionType.Add(collectionType);
            // With no collection type selected, the dropdown is simply emptied.
            if (!string.IsNullOrEmpty(this.lk_JournalAccountType.EditValueToString()))
            {
                if (listLoadCollectionType != null)
                {
                    this.listCollectionType = listLoadCollectionType.Where(x => x.GroupName == this.lk_JournalAccountType.EditValueToString()).ToList();
                }
                else
                {
                    this.listCollectionType = null;
                }
                // The dropdown is cleared before refilling, so no name appears twice from an
                // earlier fill.
                this.rcbe_CollectionType.Items.Clear();
                foreach (var item in listCollectionType)
                {
                    this.rcbe_CollectionType.Items.Add(item.Name);
                }
            }
            else
            {
                this.rcbe_CollectionType.Items.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Double-clicking the income item editor in the grid starts a quick add after the
        /// control's own double-click handling.
        /// </summary>
        private void rcbe_CollectionType_DoubleClick(object sender, EventArgs e)
        {
            //支持双击快速录入
            base.OnDoubleClick(e);
            this.QuickAdd();
        }

        /// <summary>
        /// Key presses in the income item editor first go through the control's own key-up
        /// handling.
        /// </summary>
        private void rcbe_CollectionType_KeyUp(object sender, KeyEventArgs e)
        {
            //支持按键快速录入
            base.OnKeyUp(e);
            // Only Ctrl+Enter without Shift or Alt starts a quick add.
            if (e.Control && !e.Shift && !e.Alt && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.QuickAdd();
            }
        }

        /// <summary>
        /// Keeps the income item dropdown and the rows in line with the selected collection type.
        /// </summary>
        private void lk_JournalAccountType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.lk_JournalAccountType.EditValueToString()))
                {
                    if (listLoadCollectionType != null)
                    {
                        // The dropdown is filtered by GroupName against the selected collection
                        // type's value.
                        this.listCollectionType = listLoadCollectionType.Where(x => x.GroupName == this.lk_JournalAccountType.EditValueToString()).ToList();
                    }
                    else
                    {
                        this.listCollectionType = null;
                    }
                    // The dropdown holds names only, so a row's Subject stores the chosen type's
                    // Name.
                    this.rcbe_CollectionType.Items.Clear();
                    foreach (var item in listCollectionType)
                    {
                        this.rcbe_CollectionType.Items.Add(item.Name);
                    }
                    // Changing the collection type clears every row's income item, because items
                    // picked under the previous type may not belong to the new one.
                    foreach (var item in this.fEditDetailsList)
                    {
                        item.Subject = null;
                    }
                    // The list is bound again and refreshed so the cleared subjects show in the
                    // grid.
                    this.gc_Details.DataSource = this.fEditDetailsList;
                    this.gv_Details.RefreshData();
                }
                else
                {
                    // An empty collection type empties the dropdown but leaves each row's Subject
                    // as it was.
                    this.rcbe_CollectionType.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }

        }
		#endregion

		#region 组件设计器生成的代码

		/// <summary>
		/// barManager1 and popupMenu1 are created with this container, so Dispose releases them
		/// through it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// components is null until InitializeComponent has run.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the header editors, the three-column detail grid with its new-item row at the
		/// bottom, the right-click menu with its delete item, and the ten toolbar buttons in the
		/// order Call checks them; several buttons carry a Permission that UpdateAuthorization
		/// applies. The amount editor's mask accepts an optional minus sign and at most two
		/// decimals in up to 9 characters, and the amount footer shows the column sum.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			FunctionButton functionButton1 = new FunctionButton();
			FunctionButton functionButton2 = new FunctionButton();
			FunctionButton functionButton3 = new FunctionButton();
			FunctionButton functionButton4 = new FunctionButton();
			FunctionButton functionButton5 = new FunctionButton();
			FunctionButton functionButton6 = new FunctionButton();
			FunctionButton functionButton7 = new FunctionButton();
			FunctionButton functionButton8 = new FunctionButton();
			FunctionButton functionButton9 = new FunctionButton();
			FunctionButton functionButton10 = new FunctionButton();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.gc_Details = new DevExpress.XtraGrid.GridControl();
			this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_Subject = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rcbe_CollectionType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.col_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.lk_JournalAccountType = new AlviNo.A1Client.Forms.Controls.JournalAccountTypeGridLookUpEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barbtn_Delete = new DevExpress.XtraBars.BarButtonItem();
			this.journalAccountTypeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lk_Operator = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
			this.employeeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lk_ReceiverBusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
			this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.txt_Auditor = new DevExpress.XtraEditors.TextEdit();
			this.txt_InputOperator = new DevExpress.XtraEditors.TextEdit();
			this.txt_AuditTime = new DevExpress.XtraEditors.TextEdit();
			this.txt_InputTime = new DevExpress.XtraEditors.TextEdit();
			this.date_BillDate = new DevExpress.XtraEditors.DateEdit();
			this.cbe_Summary = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
			this.txt_TotalAmount = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.es_Status = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lci_txt_TotalAmount = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_date_BillDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_lk_ReceiverBusinessPartner = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_lk_Operator = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_lk_JournalAccountType = new DevExpress.XtraLayout.LayoutControlItem();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rcbe_CollectionType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lk_JournalAccountType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.journalAccountTypeGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.es_Status)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_lk_JournalAccountType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.gc_Details;
			this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 112);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(800, 310);
			this.layoutControlItem11.Text = "layoutControlItem11";
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextToControlDistance = 0;
			this.layoutControlItem11.TextVisible = false;
			// 
			// gc_Details
			// 
			this.gc_Details.Location = new System.Drawing.Point(2, 114);
			this.gc_Details.MainView = this.gv_Details;
			this.gc_Details.Name = "gc_Details";
			this.gc_Details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.rcbe_CollectionType,
            this.repositoryItemTextEdit2});
			this.gc_Details.Size = new System.Drawing.Size(796, 306);
			this.gc_Details.TabIndex = 16;
			this.gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Details});
			// 
			// gv_Details
			// 
			this.gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Subject,
            this.col_Amount,
            this.col_Remark});
			this.gv_Details.GridControl = this.gc_Details;
			this.gv_Details.IndicatorWidth = 35;
			this.gv_Details.Name = "gv_Details";
			this.gv_Details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.gv_Details.OptionsCustomization.AllowFilter = false;
			this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_Details.OptionsMenu.EnableColumnMenu = false;
			this.gv_Details.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_Details.OptionsView.ColumnAutoWidth = false;
			this.gv_Details.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gv_Details.OptionsView.ShowDetailButtons = false;
			this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gv_Details.OptionsView.ShowFooter = true;
			this.gv_Details.OptionsView.ShowGroupPanel = false;
			this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
			this.gv_Details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Details_CellValueChanged);
			this.gv_Details.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gv_Details_InvalidRowException);
			this.gv_Details.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gv_Details_ValidateRow);
			this.gv_Details.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_Details_MouseUp);
			this.gv_Details.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gv_Details_ValidatingEditor);
			// 
			// col_Subject
			// 
			this.col_Subject.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Subject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Subject.Caption = "收支项目";
			this.col_Subject.ColumnEdit = this.rcbe_CollectionType;
			this.col_Subject.FieldName = "Subject";
			this.col_Subject.Name = "col_Subject";
			this.col_Subject.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Subject", "合计：")});
			this.col_Subject.Visible = true;
			this.col_Subject.VisibleIndex = 0;
			this.col_Subject.Width = 237;
			// 
			// rcbe_CollectionType
			// 
			this.rcbe_CollectionType.AutoHeight = false;
			this.rcbe_CollectionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rcbe_CollectionType.MaxLength = 16;
			this.rcbe_CollectionType.Name = "rcbe_CollectionType";
			this.rcbe_CollectionType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.rcbe_CollectionType.DoubleClick += new System.EventHandler(this.rcbe_CollectionType_DoubleClick);
			this.rcbe_CollectionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rcbe_CollectionType_KeyUp);
			// 
			// col_Amount
			// 
			this.col_Amount.AppearanceCell.Options.UseTextOptions = true;
			this.col_Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col_Amount.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Amount.Caption = "应收金额";
			this.col_Amount.ColumnEdit = this.repositoryItemTextEdit1;
			this.col_Amount.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.col_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_Amount.FieldName = "Amount";
			this.col_Amount.Name = "col_Amount";
			this.col_Amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:#,##0.00}")});
			this.col_Amount.Visible = true;
			this.col_Amount.VisibleIndex = 1;
			this.col_Amount.Width = 164;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
			this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
			this.repositoryItemTextEdit1.MaxLength = 9;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// col_Remark
			// 
			this.col_Remark.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Remark.Caption = "备注";
			this.col_Remark.FieldName = "Remark";
			this.col_Remark.Name = "col_Remark";
			this.col_Remark.Visible = true;
			this.col_Remark.VisibleIndex = 2;
			this.col_Remark.Width = 350;
			// 
			// repositoryItemTextEdit2
			// 
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.MaxLength = 256;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.lk_JournalAccountType);
			this.layoutControl1.Controls.Add(this.lk_Operator);
			this.layoutControl1.Controls.Add(this.lk_ReceiverBusinessPartner);
			this.layoutControl1.Controls.Add(this.txt_Auditor);
			this.layoutControl1.Controls.Add(this.txt_InputOperator);
			this.layoutControl1.Controls.Add(this.txt_AuditTime);
			this.layoutControl1.Controls.Add(this.txt_InputTime);
			this.layoutControl1.Controls.Add(this.date_BillDate);
			this.layoutControl1.Controls.Add(this.gc_Details);
			this.layoutControl1.Controls.Add(this.cbe_Summary);
			this.layoutControl1.Controls.Add(this.txt_BillNum);
			this.layoutControl1.Controls.Add(this.txt_TotalAmount);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(800, 450);
			this.layoutControl1.TabIndex = 4;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// lk_JournalAccountType
			// 
			this.lk_JournalAccountType.IsContainsAOCWFY = false;
			this.lk_JournalAccountType.IsContainsAOGLFY = false;
			this.lk_JournalAccountType.IsContainsAOQTZC = false;
			this.lk_JournalAccountType.IsContainsAOYYFY = false;
			this.lk_JournalAccountType.Location = new System.Drawing.Point(258, 60);
			this.lk_JournalAccountType.MenuManager = this.barManager1;
			this.lk_JournalAccountType.Name = "lk_JournalAccountType";
			this.lk_JournalAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lk_JournalAccountType.Properties.NullText = "";
			this.lk_JournalAccountType.Properties.View = this.journalAccountTypeGridLookUpEdit1View;
			this.lk_JournalAccountType.Size = new System.Drawing.Size(95, 20);
			this.lk_JournalAccountType.StyleController = this.layoutControl1;
			this.lk_JournalAccountType.TabIndex = 33;
			this.lk_JournalAccountType.EditValueChanged += new System.EventHandler(this.lk_JournalAccountType_EditValueChanged);
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtn_Delete});
			this.barManager1.MaxItemId = 1;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
			this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 450);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 450);
			// 
			// barbtn_Delete
			// 
			this.barbtn_Delete.Caption = "删除";
			this.barbtn_Delete.Id = 0;
			this.barbtn_Delete.Name = "barbtn_Delete";
			this.barbtn_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Delete_ItemClick);
			// 
			// journalAccountTypeGridLookUpEdit1View
			// 
			this.journalAccountTypeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.journalAccountTypeGridLookUpEdit1View.Name = "journalAccountTypeGridLookUpEdit1View";
			this.journalAccountTypeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.journalAccountTypeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// lk_Operator
			// 
			this.lk_Operator.BranchID = null;
			this.lk_Operator.CompanyID = null;
			this.lk_Operator.Location = new System.Drawing.Point(258, 88);
			this.lk_Operator.MenuManager = this.barManager1;
			this.lk_Operator.Name = "lk_Operator";
			this.lk_Operator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lk_Operator.Properties.NullText = "";
			this.lk_Operator.Properties.View = this.employeeGridLookUpEdit1View;
			this.lk_Operator.Size = new System.Drawing.Size(95, 20);
			this.lk_Operator.StyleController = this.layoutControl1;
			this.lk_Operator.TabIndex = 29;
			// 
			// employeeGridLookUpEdit1View
			// 
			this.employeeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.employeeGridLookUpEdit1View.Name = "employeeGridLookUpEdit1View";
			this.employeeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.employeeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// lk_ReceiverBusinessPartner
			// 
			this.lk_ReceiverBusinessPartner.CompanyID = null;
			this.lk_ReceiverBusinessPartner.IsContainsSelf = false;
			this.lk_ReceiverBusinessPartner.Location = new System.Drawing.Point(78, 60);
			this.lk_ReceiverBusinessPartner.MenuManager = this.barManager1;
			this.lk_ReceiverBusinessPartner.Name = "lk_ReceiverBusinessPartner";
			this.lk_ReceiverBusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lk_ReceiverBusinessPartner.Properties.NullText = "";
			this.lk_ReceiverBusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
			this.lk_ReceiverBusinessPartner.Size = new System.Drawing.Size(95, 20);
			this.lk_ReceiverBusinessPartner.StyleController = this.layoutControl1;
			this.lk_ReceiverBusinessPartner.TabIndex = 28;
			// 
			// businessPartnerGridLookUpEdit1View
			// 
			this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
			this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// txt_Auditor
			// 
			this.txt_Auditor.Location = new System.Drawing.Point(475, 426);
			this.txt_Auditor.Name = "txt_Auditor";
			this.txt_Auditor.Properties.ReadOnly = true;
			this.txt_Auditor.Size = new System.Drawing.Size(62, 20);
			this.txt_Auditor.StyleController = this.layoutControl1;
			this.txt_Auditor.TabIndex = 27;
			// 
			// txt_InputOperator
			// 
			this.txt_InputOperator.Location = new System.Drawing.Point(78, 426);
			this.txt_InputOperator.Name = "txt_InputOperator";
			this.txt_InputOperator.Properties.ReadOnly = true;
			this.txt_InputOperator.Size = new System.Drawing.Size(62, 20);
			this.txt_InputOperator.StyleController = this.layoutControl1;
			this.txt_InputOperator.TabIndex = 26;
			// 
			// txt_AuditTime
			// 
			this.txt_AuditTime.Location = new System.Drawing.Point(622, 426);
			this.txt_AuditTime.Name = "txt_AuditTime";
			this.txt_AuditTime.Properties.ReadOnly = true;
			this.txt_AuditTime.Size = new System.Drawing.Size(149, 20);
			this.txt_AuditTime.StyleController = this.layoutControl1;
			this.txt_AuditTime.TabIndex = 24;
			// 
			// txt_InputTime
			// 
			this.txt_InputTime.Location = new System.Drawing.Point(225, 426);
			this.txt_InputTime.Name = "txt_InputTime";
			this.txt_InputTime.Properties.ReadOnly = true;
			this.txt_InputTime.Size = new System.Drawing.Size(165, 20);
			this.txt_InputTime.StyleController = this.layoutControl1;
			this.txt_InputTime.TabIndex = 23;
			// 
			// date_BillDate
			// 
			this.date_BillDate.EditValue = null;
			this.date_BillDate.EnterMoveNextControl = true;
			this.date_BillDate.Location = new System.Drawing.Point(678, 32);
			this.date_BillDate.Name = "date_BillDate";
			this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.date_BillDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.date_BillDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.date_BillDate.Size = new System.Drawing.Size(115, 20);
			this.date_BillDate.StyleController = this.layoutControl1;
			this.date_BillDate.TabIndex = 22;
			// 
			// cbe_Summary
			// 
			this.cbe_Summary.EditValue = "";
			this.cbe_Summary.EnterMoveNextControl = true;
			this.cbe_Summary.Location = new System.Drawing.Point(438, 88);
			this.cbe_Summary.Name = "cbe_Summary";
			this.cbe_Summary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbe_Summary.Properties.MaxLength = 256;
			this.cbe_Summary.Size = new System.Drawing.Size(275, 20);
			this.cbe_Summary.StyleController = this.layoutControl1;
			this.cbe_Summary.TabIndex = 15;
			// 
			// txt_BillNum
			// 
			this.txt_BillNum.EditValue = "等待生成";
			this.txt_BillNum.EnterMoveNextControl = true;
			this.txt_BillNum.Location = new System.Drawing.Point(678, 4);
			this.txt_BillNum.Name = "txt_BillNum";
			this.txt_BillNum.Properties.ReadOnly = true;
			this.txt_BillNum.Size = new System.Drawing.Size(115, 20);
			this.txt_BillNum.StyleController = this.layoutControl1;
			this.txt_BillNum.TabIndex = 8;
			// 
			// txt_TotalAmount
			// 
			this.txt_TotalAmount.EditValue = "";
			this.txt_TotalAmount.EnterMoveNextControl = true;
			this.txt_TotalAmount.Location = new System.Drawing.Point(78, 88);
			this.txt_TotalAmount.Name = "txt_TotalAmount";
			this.txt_TotalAmount.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_TotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_TotalAmount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
			this.txt_TotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_TotalAmount.Properties.Mask.ShowPlaceHolders = false;
			this.txt_TotalAmount.Properties.ReadOnly = true;
			this.txt_TotalAmount.Size = new System.Drawing.Size(95, 20);
			this.txt_TotalAmount.StyleController = this.layoutControl1;
			this.txt_TotalAmount.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.es_Status,
            this.lci_txt_TotalAmount,
            this.lci_date_BillDate,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.lci_lk_ReceiverBusinessPartner,
            this.lci_lk_Operator,
            this.lci_lk_JournalAccountType});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.emptySpaceItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
			this.emptySpaceItem2.AppearanceItemCaption.Options.UseFont = true;
			this.emptySpaceItem2.AppearanceItemCaption.Options.UseForeColor = true;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(234, 56);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.AllowHtmlStringInCaption = true;
			this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem3.Control = this.txt_BillNum;
			this.layoutControlItem3.CustomizationFormText = "<color=red>*</color>单据编号：";
			this.layoutControlItem3.Location = new System.Drawing.Point(600, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(200, 28);
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.layoutControlItem3.Text = "<color=red>*</color>单据编号：";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(67, 14);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
			this.emptySpaceItem3.CustomizationFormText = "应收款单";
			this.emptySpaceItem3.Location = new System.Drawing.Point(234, 0);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(254, 56);
			this.emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(100, 0, 0, 0);
			this.emptySpaceItem3.Text = "应收款单";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(67, 0);
			this.emptySpaceItem3.TextVisible = true;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			this.emptySpaceItem5.Location = new System.Drawing.Point(720, 84);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(80, 28);
			this.emptySpaceItem5.Text = "emptySpaceItem5";
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem6
			// 
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
			this.emptySpaceItem6.Location = new System.Drawing.Point(360, 56);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(440, 28);
			this.emptySpaceItem6.Text = "emptySpaceItem6";
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem10.Control = this.cbe_Summary;
			this.layoutControlItem10.CustomizationFormText = "摘要：";
			this.layoutControlItem10.Location = new System.Drawing.Point(360, 84);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(360, 28);
			this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.layoutControlItem10.Text = "摘要：";
			this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 14);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(778, 422);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(22, 28);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// es_Status
			// 
			this.es_Status.AllowHotTrack = false;
			this.es_Status.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.es_Status.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			this.es_Status.AppearanceItemCaption.Options.UseFont = true;
			this.es_Status.AppearanceItemCaption.Options.UseForeColor = true;
			this.es_Status.CustomizationFormText = "已审核";
			this.es_Status.Location = new System.Drawing.Point(488, 0);
			this.es_Status.Name = "es_Status";
			this.es_Status.Size = new System.Drawing.Size(112, 56);
			this.es_Status.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 20, 0);
			this.es_Status.Text = "已审核";
			this.es_Status.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lci_txt_TotalAmount
			// 
			this.lci_txt_TotalAmount.AllowHtmlStringInCaption = true;
			this.lci_txt_TotalAmount.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_txt_TotalAmount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lci_txt_TotalAmount.Control = this.txt_TotalAmount;
			this.lci_txt_TotalAmount.CustomizationFormText = "<color=red>*</color>应收金额：";
			this.lci_txt_TotalAmount.Location = new System.Drawing.Point(0, 84);
			this.lci_txt_TotalAmount.Name = "lci_txt_TotalAmount";
			this.lci_txt_TotalAmount.Size = new System.Drawing.Size(180, 28);
			this.lci_txt_TotalAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_txt_TotalAmount.Text = "<color=red>*</color>应收金额：";
			this.lci_txt_TotalAmount.TextSize = new System.Drawing.Size(67, 14);
			// 
			// lci_date_BillDate
			// 
			this.lci_date_BillDate.AllowHtmlStringInCaption = true;
			this.lci_date_BillDate.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_date_BillDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lci_date_BillDate.Control = this.date_BillDate;
			this.lci_date_BillDate.CustomizationFormText = "<color=red>*</color>单据日期：";
			this.lci_date_BillDate.Location = new System.Drawing.Point(600, 28);
			this.lci_date_BillDate.Name = "lci_date_BillDate";
			this.lci_date_BillDate.Size = new System.Drawing.Size(200, 28);
			this.lci_date_BillDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_date_BillDate.Text = "<color=red>*</color>单据日期：";
			this.lci_date_BillDate.TextSize = new System.Drawing.Size(67, 14);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem4.Control = this.txt_InputTime;
			this.layoutControlItem4.CustomizationFormText = "制单时间：";
			this.layoutControlItem4.Location = new System.Drawing.Point(147, 422);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(250, 28);
			this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.layoutControlItem4.Text = "制单时间：";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(67, 14);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem12.Control = this.txt_AuditTime;
			this.layoutControlItem12.CustomizationFormText = "审核时间：";
			this.layoutControlItem12.Location = new System.Drawing.Point(544, 422);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(234, 28);
			this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.layoutControlItem12.Text = "审核时间：";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(67, 14);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem5.Control = this.txt_InputOperator;
			this.layoutControlItem5.CustomizationFormText = "制单人：";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 422);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(147, 28);
			this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.layoutControlItem5.Text = "制单人：";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 14);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
			this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.layoutControlItem13.Control = this.txt_Auditor;
			this.layoutControlItem13.CustomizationFormText = "审核人：";
			this.layoutControlItem13.Location = new System.Drawing.Point(397, 422);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(147, 28);
			this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.layoutControlItem13.Text = "审核人：";
			this.layoutControlItem13.TextSize = new System.Drawing.Size(67, 14);
			// 
			// lci_lk_ReceiverBusinessPartner
			// 
			this.lci_lk_ReceiverBusinessPartner.AllowHtmlStringInCaption = true;
			this.lci_lk_ReceiverBusinessPartner.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_lk_ReceiverBusinessPartner.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lci_lk_ReceiverBusinessPartner.Control = this.lk_ReceiverBusinessPartner;
			this.lci_lk_ReceiverBusinessPartner.CustomizationFormText = "<color=red>*</color>往来单位：";
			this.lci_lk_ReceiverBusinessPartner.Location = new System.Drawing.Point(0, 56);
			this.lci_lk_ReceiverBusinessPartner.Name = "lci_lk_ReceiverBusinessPartner";
			this.lci_lk_ReceiverBusinessPartner.Size = new System.Drawing.Size(180, 28);
			this.lci_lk_ReceiverBusinessPartner.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_lk_ReceiverBusinessPartner.Text = "<color=red>*</color>往来单位：";
			this.lci_lk_ReceiverBusinessPartner.TextSize = new System.Drawing.Size(67, 14);
			// 
			// lci_lk_Operator
			// 
			this.lci_lk_Operator.AllowHtmlStringInCaption = true;
			this.lci_lk_Operator.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_lk_Operator.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lci_lk_Operator.Control = this.lk_Operator;
			this.lci_lk_Operator.CustomizationFormText = "<color=red>*</color>经办人：";
			this.lci_lk_Operator.Location = new System.Drawing.Point(180, 84);
			this.lci_lk_Operator.Name = "lci_lk_Operator";
			this.lci_lk_Operator.Size = new System.Drawing.Size(180, 28);
			this.lci_lk_Operator.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_lk_Operator.Text = "<color=red>*</color>经办人：";
			this.lci_lk_Operator.TextSize = new System.Drawing.Size(67, 14);
			// 
			// lci_lk_JournalAccountType
			// 
			this.lci_lk_JournalAccountType.AllowHtmlStringInCaption = true;
			this.lci_lk_JournalAccountType.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_lk_JournalAccountType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lci_lk_JournalAccountType.Control = this.lk_JournalAccountType;
			this.lci_lk_JournalAccountType.CustomizationFormText = "<color=red>*</color>收款类型：";
			this.lci_lk_JournalAccountType.Location = new System.Drawing.Point(180, 56);
			this.lci_lk_JournalAccountType.Name = "lci_lk_JournalAccountType";
			this.lci_lk_JournalAccountType.Size = new System.Drawing.Size(180, 28);
			this.lci_lk_JournalAccountType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
			this.lci_lk_JournalAccountType.Text = "<color=red>*</color>收款类型：";
			this.lci_lk_JournalAccountType.TextSize = new System.Drawing.Size(67, 14);
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_Delete)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			// 
			// UCReceivableOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			functionButton1.Authorization = false;
			functionButton1.Caption = "新增";
			functionButton1.Image = Resources.新增;
			functionButton2.Authorization = false;
			functionButton2.Caption = "重置";
			functionButton2.Image = Resources.重置;
			functionButton3.Authorization = false;
			functionButton3.Caption = "保存";
			functionButton3.Image = Resources.保存;
			functionButton4.Authorization = false;
			functionButton4.Caption = "发起确认";
			functionButton4.Image = Resources.确认;
			functionButton4.Permission = FunctionPermission.SendConfirm;
			functionButton5.Authorization = false;
			functionButton5.Caption = "审核";
			functionButton5.Image = Resources.审核;
			functionButton5.Permission = FunctionPermission.Audit;
			functionButton6.Authorization = false;
			functionButton6.Caption = "反审核";
			functionButton6.Image = Resources.反审核;
			functionButton7.Authorization = false;
			functionButton7.Caption = "作废";
			functionButton7.Image = Resources.作废;
			functionButton7.Permission = FunctionPermission.Cancel;
			functionButton8.Authorization = false;
			functionButton8.Caption = "反作废";
			functionButton8.Image = Resources.反作废;
			functionButton8.Permission = FunctionPermission.UnCancel;
			functionButton9.Authorization = false;
			functionButton9.Caption = "打印";
			functionButton9.Image = Resources.打印;
			functionButton9.Permission = FunctionPermission.Print;
			functionButton10.Authorization = false;
			functionButton10.Caption = "刷新";
			functionButton10.Image = Resources.刷新;
			this.Buttons.Add(functionButton1);
			this.Buttons.Add(functionButton2);
			this.Buttons.Add(functionButton3);
			this.Buttons.Add(functionButton4);
			this.Buttons.Add(functionButton5);
			this.Buttons.Add(functionButton6);
			this.Buttons.Add(functionButton7);
			this.Buttons.Add(functionButton8);
			this.Buttons.Add(functionButton9);
			this.Buttons.Add(functionButton10);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IsNeedBranch = false;
			this.Name = "UCReceivableOrder";
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rcbe_CollectionType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lk_JournalAccountType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.journalAccountTypeGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.es_Status)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_lk_JournalAccountType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		/// <summary>
		/// Bound to fEditDetailsList in ShownInitialize, Fill, the delete handler and the
		/// collection type handler.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gc_Details;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
		private DevExpress.XtraGrid.Columns.GridColumn col_Subject;
		/// <summary>
		/// Compared with e.Column in CellValueChanged; its footer shows the Sum of Amount.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn col_Amount;
		private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.ComboBoxEdit cbe_Summary;
		private DevExpress.XtraEditors.TextEdit txt_BillNum;
		/// <summary>
		/// Read-only in the designer; its value is the total that CellValueChanged and the delete
		/// handler set from the rows and that Save stores as TotalAmount.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_TotalAmount;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Its caption is the status label that SetBtnStatus sets, and it is hidden for new bills.
		/// </summary>
		private DevExpress.XtraLayout.EmptySpaceItem es_Status;
		private DevExpress.XtraLayout.LayoutControlItem lci_txt_TotalAmount;
		private DevExpress.XtraEditors.DateEdit date_BillDate;
		private DevExpress.XtraLayout.LayoutControlItem lci_date_BillDate;
		private DevExpress.XtraEditors.TextEdit txt_InputTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.TextEdit txt_AuditTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.TextEdit txt_InputOperator;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.TextEdit txt_Auditor;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		/// <summary>
		/// The only item in popupMenu1; gv_Details_MouseUp shows or hides it by the bill status.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem barbtn_Delete;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit lk_ReceiverBusinessPartner;
		private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
		private DevExpress.XtraLayout.LayoutControlItem lci_lk_ReceiverBusinessPartner;
		private AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit lk_Operator;
		private DevExpress.XtraGrid.Views.Grid.GridView employeeGridLookUpEdit1View;
		private DevExpress.XtraLayout.LayoutControlItem lci_lk_Operator;
		/// <summary>
		/// Its value filters listLoadCollectionType by GroupName, and changing it clears every
		/// row's Subject.
		/// </summary>
		private AlviNo.A1Client.Forms.Controls.JournalAccountTypeGridLookUpEdit lk_JournalAccountType;
		private DevExpress.XtraGrid.Views.Grid.GridView journalAccountTypeGridLookUpEdit1View;
		private DevExpress.XtraLayout.LayoutControlItem lci_lk_JournalAccountType;
		/// <summary>
		/// The editor of the Subject column; HideTextEditor means a value can only be picked from
		/// the items, which the code rebuilds from listCollectionType.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcbe_CollectionType;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

		#endregion
	}
}
