/*
 * Puts the shared MessageBase notification calls on screen through DevExpress dialogs. Prompt
 * shows a short-lived alert over MessageBase.Form when that form is alive, and a modal box
 * otherwise. Error(Exception) logs the exception, then picks the text and icon by exception type.
 * The question methods block until the user answers and turn the DialogResult into a bool or a
 * MessageYesNoCancel.
 */
using System;
using AlviNo.A1Client.Forms.Schema;
using System.ServiceModel;
using System.Net;

namespace AlviNo.A1Client.MainProgram.Schema
{
    public class MessageDisplay : MessageBase
    {
        public override void Prompt(string content)
        {
            // An alert needs a live owner form, so a null or disposed MessageBase.Form falls back
            // to a modal box.
            if (MessageBase.Form == null || MessageBase.Form.IsDisposed)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(content, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                DevExpress.XtraBars.Alerter.AlertControl c = new DevExpress.XtraBars.Alerter.AlertControl();
                // AutoFormDelay is in milliseconds, so the alert closes itself after about two
                // seconds without blocking the caller.
                c.AutoFormDelay = 2000;
                c.Show(MessageBase.Form, new DevExpress.XtraBars.Alerter.AlertInfo("提示", content));
            }
        }

        public override void Info(string content)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(content, "信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        public override void Warn(string content)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(content, "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        public override void Error(string content)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(content, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        public override void Error(Exception content)
        {
            // The exception is logged before any dialog opens, so the log entry exists even while
            // the modal box waits for the user.
            AppLog.Write(content);
            // FaultException<T> derives from CommunicationException, so this check must come
            // before the CommunicationException branch. Otherwise the detail text carried by the
            // fault would be replaced by the generic network message.
            if (content is FaultException<AlviNo.Generic.ExceptionMessage>)
            {
                var e = content as FaultException<AlviNo.Generic.ExceptionMessage>;
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Detail.Content, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else if (content is CommunicationException)
            {
                // The codes 1001, 1002 and 1003 tell the three network cases apart, even though
                // their visible text is the same.
                DevExpress.XtraEditors.XtraMessageBox.Show("哎呀，您的网络似乎有些问题！（代码：1001）", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (content is TimeoutException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("哎呀，您的网络似乎有些问题！（代码：1002）", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (content is WebException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("哎呀，您的网络似乎有些问题！（代码：1003）", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else
            {
                // Any other exception shows its own Message text with the error icon.
                DevExpress.XtraEditors.XtraMessageBox.Show(content.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public override bool QuestionOKCancel(string content)
        {
            // Only OK gives true; Cancel or closing the box gives false.
            return DevExpress.XtraEditors.XtraMessageBox.Show(content, "询问", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK;
        }

        public override bool QuestionYesNo(string content)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(content, "询问", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes;
        }

        public override MessageYesNoCancel QuestionYesNoCancel(string content)
        {
            System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(content, "询问", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    return MessageYesNoCancel.Yes;
                case System.Windows.Forms.DialogResult.No:
                    return MessageYesNoCancel.No;
                // Any result other than Yes or No, such as closing the dialog, is treated as
                // Cancel.
                default:
                    return MessageYesNoCancel.Cancel;
            }
        }
    }
}
