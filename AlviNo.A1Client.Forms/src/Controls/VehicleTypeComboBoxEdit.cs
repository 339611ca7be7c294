/*
 * Shows the dictionary entries of one group, chosen by a GroupName literal, as a combo box and
 * maps between the shown text and the entry ID. ShownInitialize loads each entry into fItems as ID
 * plus text and puts only the text into the drop-down, so EditValue holds text. GetItemID and
 * SetItemID translate through fItems, and RefreshDataSource rebuilds the drop-down from it.
 * ShownInitialize must run before GetItemID or RefreshDataSource read fItems.
 */
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace AlviNo.A1Client.Forms.Controls
{
    public class VehicleTypeComboBoxEdit : ComboBoxEdit, ISelectEdit
    {
        /// <summary>
        /// Kept in the same order as Properties.Items; the ID behind each shown text is stored only
        /// here.
        /// </summary>
        private List<ComboBoxItem> fItems;

        public void LoadInitialize()
        {
            // Hiding the text editor means input can only be made by picking a listed item.
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

        }

        public void ShownInitialize()
        {
            this.Properties.Items.Clear();
            fItems = new List<ComboBoxItem>();
            // Reads the shared DictionaryList at call time; entries added later appear only after
            // another ShownInitialize, since RefreshDataSource reuses fItems.
            var items = Schema.AppOnline.Current.DictionaryList.Items.Where(p => p.GroupName == "车型").ToList();
            foreach (var item in items)
            {
                ComboBoxItem cbi = new ComboBoxItem();
                cbi.Value = item.ID;
                cbi.Text = item.Value;
                fItems.Add(cbi);
                this.Properties.Items.Add(item.Value);
            }
        }

        public void RefreshDataSource()
        {
            this.Properties.Items.Clear();
            foreach (var item in fItems)
            {
                this.Properties.Items.Add(item.Text);
            }
        }

        /// <summary>
        /// Returns the ID of the first entry whose text equals EditValue, so with duplicate texts
        /// the first entry wins; no match and a null EditValue both give an empty string.
        /// </summary>
        public string GetItemID()
        {
            if (this.EditValue != null)
            {
                foreach (var item in fItems)
                {
                    if (item.Text == this.EditValue.ToString())
                    {
                        return item.Value;
                    }
                }
            }
            else
            {
                return "";
            }
            return "";

        }

        /// <summary>
        /// A null or empty ID, an unknown ID or a call before ShownInitialize leaves EditValue
        /// unchanged instead of clearing it.
        /// </summary>
        public void SetItemID(string ID)
        {
            if (fItems != null)
            {
                if (!string.IsNullOrEmpty(ID))
                {
                    foreach (var item in fItems)
                    {
                        if (item.Value == ID)
                        {
                            this.EditValue = item.Text;
                            break;
                        }
                    }
                }
            }
        }
    }
}
