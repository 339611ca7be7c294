/*
 * Base form for containers that host UserControlBase pages: the button, text and close hooks take
 * the page to act on and do nothing here, so subclasses override only the ones they need. The
 * constructor applies the fixed designer settings, and Dispose releases the designer's component
 * container.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace AlviNo.A1Client.Forms
{
	/// <summary>
	/// 窗口容器基类。
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class FormContainerBase : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Stays null unless designer code adds components, which is why Dispose checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// 构造函数。
		/// </summary>
		public FormContainerBase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 刷新按钮状态、名称、可见性等。
		/// </summary>
		public virtual void RefreshButtons(UserControlBase uc)
		{
		}

		/// <summary>
		/// 刷新按钮状态。
		/// </summary>
		public virtual void RefreshButtonsEnabled(UserControlBase uc)
		{

		}

		/// <summary>
		/// 刷新按钮的可见性。
		/// </summary>
		public virtual void RefreshButtonsVisible(UserControlBase uc)
		{

		}

		/// <summary>
		/// 刷新按钮等文本内容。
		/// </summary>
		public virtual void RefreshText(UserControlBase uc)
		{
		}

        /// <summary>
        /// 关闭窗口容器基类。
        /// </summary>
		public virtual void Close(UserControlBase uc)
		{
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 362);
			this.Name = "FormBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "A1窗口";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
