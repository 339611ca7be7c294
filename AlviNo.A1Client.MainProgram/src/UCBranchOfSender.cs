/*
 * Edit form for one Sender record, opened empty for adding or through Open for editing. Open has
 * to run before LoadInitialize and ShownInitialize, because both read IsOpenMode; ShownInitialize
 * then either fills the fields from fEditItem or clears them. Toolbar captions arrive in Call,
 * which resets the form, saves it or reloads the record. Save checks the input, builds a Sender,
 * sends it to the base service and broadcasts an insert or an update. IsOpenMode and fEditItem are
 * shared state that Save and the save-and-new branch switch between add and modify.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Security.Cryptography;

namespace AlviNo.A1Client.MainProgram
{
	public partial class UCBranchOfSender : UserControlBase
	{
		/// <summary>
		/// Record being edited. It is null in add mode and is replaced by the Sender the service
		/// returns after each successful save or refresh.
		/// </summary>
		private Sender fEditItem;
		
		#region 构造
		
		public UCBranchOfSender()
		{
			InitializeComponent();
		}
		
		#endregion
		
		#region Open
		
		public void Open(Sender item)
		{
			base.IsOpenMode = true;
			fEditItem = item;
		}
		
		#endregion
		
		#region LoadInitialize
		
		public override void LoadInitialize()
		{
			// The title is the function name plus a mode suffix. Call and Save rebuild it with the
			// same format whenever the mode flips.
			this.Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
			lk_RegionID.LoadInitialize();
			// The save buttons need Modify permission for an existing record and Add permission
			// otherwise.
			if (IsOpenMode)
			{
				Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
				Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
				Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
			}
			else
			{
				Buttons.SetButtonPermission("保存", FunctionPermission.Add);
				Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
				Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
			}
		}
		
		#endregion
		
		#region ShownInitialize
		
		public override void ShownInitialize()
		{
			lk_RegionID.ShownInitialize();
			if (IsOpenMode)
			{
				Fill();
			}
			else
			{
				Reset();
			}
			AddChangedEvent();
		}
		
		#endregion
		
		#region Call
		
		protected override void Call(string caption)
		{
			Action action = null;
			if (CaseWhen(caption, "重置"))
			{
				Reset();
			}
			else if (CaseWhen(caption, "保存"))
			{
				Save();
			}
			else if (CaseWhen(caption, "保存并新增"))
			{
				// Save returns true only on success. Save has already switched a new record into
				// edit mode, so this branch switches back to add mode, drops fEditItem and clears
				// the fields for the next entry.
				if (Save())
				{
					base.IsOpenMode = false;
					fEditItem = null;
					Buttons.SetButtonPermission("保存", FunctionPermission.Add);
					Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
					Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
					this.Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
					Reset();
				}
			}
			else if (CaseWhen(caption, "保存并关闭"))
			{
				if (Save())
				{
					this.Close();
				}
			}
			else if (CaseWhen(caption, "刷新"))
			{
				string[] text = new[] { "刷新中.", "刷新中..", "刷新中..." };
				// The reload looks the record up by fEditItem.ID, so it needs an existing record.
				// UpdateButtons enables this button only in edit mode.
				action = () =>
				{
					fEditItem = AppService.Invoke<BaseServiceClient, Sender>(AppService.BaseService, p => p.SenderGetBy(DFSender.ID.And_Single(fEditItem.ID)));
				};
				Run(text, action, "刷新成功！", "刷新失败！");
				// AppProgram.IsFinished is read after Run as the outcome of the action, and the
				// fields are refilled only when it is true.
				if (AppProgram.IsFinished)
				{
					Fill();
				}
			}
			else
			{
				AppMessage.NotFoundOperate(caption);
			}
		}
		
		private bool Save()
		{
			// 验证
			ValidationBuilder builder = new ValidationBuilder();
			builder.Validate(lci_txt_Name);
			// Either phone field is enough. When both are empty, the message is attached to
			// txt_Tel.
			if (string.IsNullOrEmpty(txt_Tel.EditValueToString()) && string.IsNullOrEmpty(txt_Mobile.EditValueToString()))
			{
				builder.Append(new ValidationItem(txt_Tel, "【电话】和【手机】必须填写一项！"));
			}
			// If any check failed, the method returns false before anything is built or sent.
			if (builder.TryShow()) return false;
			
			// 处理
			Sender itemSender = fEditItem == null ? new Sender() : fEditItem.DeepClone();
			// Company and branch come from the signed-in employee for new records only. Edits keep
			// the values of the cloned record.
			if (!IsOpenMode)
			{
				itemSender.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
				itemSender.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
			}
			itemSender.Name = txt_Name.EditValueToString();
			itemSender.HelpCode = txt_HelpCode.EditValueToString();
			itemSender.Tel = txt_Tel.EditValueToString();
			itemSender.Mobile = txt_Mobile.EditValueToString();
			itemSender.RegionID = lk_RegionID.EditValueToString();
			itemSender.RegionFullName = lk_RegionID.TextTrim();
			itemSender.Street = txt_Street.EditValueToString();
			// The format repeats indexes, so Name A, Tel T, Mobile M, RegionID R and Street S give
			// "A+T+M+M+T+R+S". The hash of that string becomes Code, so Code changes whenever any
			// of these five fields changes.
			string hash = string.Format("{0}+{1}+{2}+{2}+{1}+{3}+{4}", itemSender.Name, itemSender.Tel, itemSender.Mobile, itemSender.RegionID, itemSender.Street);
			itemSender.Code = SHA1CryptoHelper.Hash(hash);
			
			// 提交
			string[] text = new[] { "保存中.", "保存中..", "保存中..." };
			Action action = () =>
			{
				if (!IsOpenMode)
				{
					fEditItem = AppService.Invoke<BaseServiceClient, Sender>(AppService.BaseService, p => p.SenderAdd(itemSender));
				}
				else
				{
					fEditItem = AppService.Invoke<BaseServiceClient, Sender>(AppService.BaseService, p => p.SenderModify(itemSender));
				}
			};
			Run(text, action, "保存成功！", "保存失败！");
			
			// On success, a new record moves to edit mode with Modify permissions and sends an
			// insert broadcast, while an edit sends an update broadcast. In both cases the form is
			// refilled from the returned record.
			if (AppProgram.IsFinished)
			{
				if (!IsOpenMode)
				{
					base.IsOpenMode = true;
					Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
					Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
					Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
					this.Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
					AppBroadcast.SendInsertSender(this, new BroadcastEventArgs(Code, fEditItem));
				}
				else
				{
					AppBroadcast.SendUpdateSender(this, new BroadcastEventArgs(Code, fEditItem));
				}
				Fill();
			}
			return AppProgram.IsFinished;
		}
		
		private void Reset()
		{
			// DisabledChanged stays set while the fields are cleared, so txt_Name_EditValueChanged
			// does not regenerate the help code.
			base.DisabledChanged = true;
			txt_Name.EditValue = null;
			txt_HelpCode.EditValue = null;
			txt_Tel.EditValue = null;
			txt_Mobile.EditValue = null;
			lk_RegionID.EditValue = null;
			txt_Street.EditValue = null;
			base.DisabledChanged = false;
			UpdateButtons();
			this.IsChanged = false;
			txt_Name.Focus();
		}
		
		private void Fill()
		{
			// Same guard as in Reset: the stored HelpCode is loaded as it is rather than rebuilt
			// from the name.
			base.DisabledChanged = true;
			txt_Name.EditValue = fEditItem.Name;
			txt_HelpCode.EditValue = fEditItem.HelpCode;
			txt_Tel.EditValue = fEditItem.Tel;
			txt_Mobile.EditValue = fEditItem.Mobile;
			lk_RegionID.EditValue = fEditItem.RegionID;
			txt_Street.EditValue = fEditItem.Street;
			base.DisabledChanged = false;
			UpdateButtons();
			this.IsChanged = false;
			txt_Name.Focus();
		}
		
		private void UpdateButtons()
		{
			// Reset and save-and-new are offered only for new records, and refresh only for
			// existing ones.
			Buttons.SetButtonEnabled("重置", !IsOpenMode);
			Buttons.SetButtonEnabled("保存", true);
			Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
			Buttons.SetButtonEnabled("保存并关闭", true);
			Buttons.SetButtonEnabled("刷新", IsOpenMode);
			RefreshButtonEnabled();
		}
		
		#endregion
		
		private void txt_Name_EditValueChanged(object sender, EventArgs e)
		{
			if (base.DisabledChanged) return;
			// The help code is derived from the typed name by Spelling.GetPYString and written to
			// the read-only field, which Save then stores.
			txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
		}
	}
}
