/*
 * Drop-down of team names whose selection maps back to team IDs. ShownInitialize fills the list
 * from the online team list and keeps a private name-to-ID list. RefreshDataSource, GetItemID and
 * SetItemID all use that list, so ShownInitialize must run first.
 */
using DevExpress.XtraEditors;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using System;
using System.Collections.Generic;

namespace AlviNo.A1Client.Forms.Controls {
	public class TeamComboBoxEdit: ComboBoxEdit, ISelectEdit {
		private List<ComboBoxItem> fItems;
		public void LoadInitialize() {
			Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		}
		public void ShownInitialize() {
			Properties.Items.Clear();
			fItems = new List<ComboBoxItem>();
			IEnumerable<Team> l;
			l = AppOnline.Current.TeamList.Items;
			foreach (Team item in l) {
				var ci = new ComboBoxItem();
				ci.Value = item.ID;
				ci.Text = item.Name;
				fItems.Add(ci);
				Properties.Items.Add(item.Name);
			}
		}
		public void RefreshDataSource() {
			Properties.Items.Clear();
			foreach (ComboBoxItem item in fItems) {
				Properties.Items.Add(item.Text);
			}
		}

		/// <summary>
		/// 获取下拉选项实体的ID
		/// </summary>
		public string GetItemID() {
			// Matching is by displayed name, so with duplicate names the first team's ID is
			// returned; no selection or no match gives an empty string.
			if (EditValue != null) {
				foreach (var item in fItems) {
					if (item.Text == EditValue.ToString()) {
						return item.Value;
					}
				}
			}
			return "";
		}
		/// <summary>
		/// 设置下拉选项实体的ID
		/// </summary>
		public void SetItemID(string ID) {
			if (fItems != null && !String.IsNullOrEmpty(ID)) {
				foreach (var item in fItems) {
					if (item.Value == ID) {
						EditValue = item.Text;
						break;
					}
				}
			}
		}
	}
}
