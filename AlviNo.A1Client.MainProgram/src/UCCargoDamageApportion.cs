/*
 * Edits one CargoDamageApportion on a working copy. The constructor deep-clones the caller's
 * model, ShownInitialize binds that clone to the editors, and Save copies the trimmed
 * responsibility name onto it and raises a notify event, as an add or as an edit depending on
 * IsOpenMode. Call routes toolbar captions to Save, Reset and Close. The radio group switches
 * between proportion mode and amount mode. In proportion mode, each change to the percentage
 * recomputes the amount from the read-only total.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCargoDamageApportion : UserControlBase
    {
        private CargoDamageApportion cargoDamageApportion;
        private CargoDamageApportion bindingCargoDamageApportion;//绑定的model
         private bool isOnlySave { get; set; }

        //isOnlySave代表只允许保存
        public UCCargoDamageApportion(CargoDamageApportion cargoDamageApportion,decimal TotalAmount,bool isOnlySave)
        {
            InitializeComponent();
            this.cargoDamageApportion = cargoDamageApportion;
            // Editors bind to this clone, so the caller's object is not changed until Save points
            // cargoDamageApportion at the clone.
            bindingCargoDamageApportion = this.cargoDamageApportion.DeepClone();
            // CaculateAmount later parses this text back out of the editor's EditValue.
            this.txt_totalAmount.Text = TotalAmount.ToString();
            this.isOnlySave = isOnlySave;
        }
        /// <summary>
        /// 新增，修改：只能保存
        /// </summary>
        private void SetBtnOnlySave()
        {
            // Buttons are looked up by caption, so these strings must match the captions set in
            // the designer.
            FunctionButton fb_batchSave = Buttons.FindButton("保存并新增");
            FunctionButton fb_reset = Buttons.FindButton("重置");
            fb_reset.Enabled = false;
            fb_batchSave.Enabled = false;
            fb_reset.Visible = false;
            fb_batchSave.Visible = false;
            RefreshButtonEnabled();
        } 
        //绑定Model
        private void BindingModel(CargoDamageApportion model)
        {
            UITool.InitControlBinding(this, model);
        }

        protected override void Call(string caption)
        {
            UITool.EditorClose(this);
            switch (caption)
            {
           case "重置": if (CaseWhen(caption, "重置")) { Reset(); return; } break;
                // After a successful save, setting IsOpenMode makes any later Save on this control
                // raise an Edit notification instead of an add.
                case "保存": if (CaseWhen(caption, "保存")) { if (Save()) { BindingModel(bindingCargoDamageApportion); base.IsOpenMode = true; } return; } break;
                case "保存并关闭": if (CaseWhen(caption, "保存并关闭")) { if (Save()) base.Close(); return; } break;
                // A successful save is followed by Reset, which binds a fresh empty model in add
                // mode.
                case "保存并新增": if (CaseWhen(caption, "保存并新增")) { if (Save()) Reset(); return; } break;
                default: break;
            }
            // This is reached only when the caption matched no case or CaseWhen returned false.
            AppMessage.NotFoundOperate(caption);
        }

        private bool Save()
        {          
            // The responsibility name is the only field this method checks; every other value goes
            // out exactly as bound.
            if (string.IsNullOrEmpty(txt_ResponsibilityName.Text.Trim()))
            {
                MessageBase.Current.Error("请填写【责任方】信息！");
                txt_ResponsibilityName.Focus();
                return false;
            }
            // From here, both fields reference the same object that is passed in the notification.
            cargoDamageApportion = bindingCargoDamageApportion;
            cargoDamageApportion.ResponsibilityName = txt_ResponsibilityName.Text.Trim();
            // When not in open mode, the event uses the default notify type. Otherwise it is
            // marked NotifyType.Edit.
            if (!IsOpenMode)
            {
                NotifyEventArgs e = new NotifyEventArgs(Code, cargoDamageApportion);
                OnNotify(e);
            }
            else
            {
                NotifyEventArgs e = new NotifyEventArgs(Code, cargoDamageApportion, NotifyType.Edit);
                OnNotify(e);
            }
            return true;
        }

        private void Reset()
        {
            IsOpenMode = false;
            bindingCargoDamageApportion = new CargoDamageApportion();
            // Rewrites the host form's title from the edit wording to the add wording, so it
            // matches the reset state.
            this.FindForm().Text = this.Text.Replace("修改", "新增");
            BindingModel(bindingCargoDamageApportion);
            this.txt_ResponsibilityName.Focus();
        }

        //设置窗体初始化完成
        public override void ShownInitialize()
        {
            BindingModel(bindingCargoDamageApportion);
            this.txt_ResponsibilityName.Focus();
            if (isOnlySave)
            {
                SetBtnOnlySave();
            }
        }

        public override void LoadInitialize()
        {
            base.LoadInitialize();
 
        }



        private void rg_Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The comparison is against the first radio item's value. Any other value leads to
            // amount mode.
            if (this.rg_Category.EditValue.Equals("按比例"))
            {
                this.txt_Proportion.Enabled = true;
                this.Txt_Amount.Properties.ReadOnly = true;
            }
            else
            {
                txt_Proportion.Enabled = false;
                Txt_Amount.Properties.ReadOnly = false;
                bindingCargoDamageApportion.Proportion = 0;
                // Setting this text fires txt_Proportion_EditValueChanged, but the category check
                // there skips the recalculation in amount mode.
                this.txt_Proportion.Text = "0";
            }
        }

        private void txt_Proportion_EditValueChanged(object sender, EventArgs e)
        {
            if (this.rg_Category.EditValue.Equals("按比例"))
            {
                CaculateAmount();
            }
          
        }

        private void CaculateAmount()
        {
            decimal caculAmount = 0;
            decimal proportion =0;
            decimal totalAmount=0;
            bool parsed = false;

            try
            {
                parsed =decimal.TryParse(this.txt_Proportion.EditValue.ToString(), out proportion);
                parsed = decimal.TryParse(this.txt_totalAmount.EditValue.ToString(), out totalAmount);
                if (parsed)
                {
                    // For example, a proportion value of 15 and a total of 2000 give 2000 × 15 /
                    // 100 = 300, which is written to both the editor and the bound model.
                    caculAmount = totalAmount * proportion / 100;
                    this.Txt_Amount.Text = caculAmount.ToString();
                    bindingCargoDamageApportion.Amount = caculAmount;
                  }
               
            }
            catch (Exception ex)
            {
                // An exception, such as one from a null EditValue in either editor, is shown as an
                // error message and is not rethrown.
                MessageBase.Current.Error(ex.Message);

            }
          
        }
    }
}
