// Stand-in for DevExpress.XtraEditors LookUpEditBase (DevExpress, which no registry here serves): a popup editor whose
// EditValue is a ValueMember value of a DataSource row and whose text is that row's DisplayMember.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{

    public partial class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "PopupBaseAutoSearchEdit"; } }
    }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnDataSourceChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public bool CaseSensitiveSearch { get; set; }
        public event EventHandler DataSourceChanged;
        protected virtual void OnDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); OnPropertiesChanged(); }

        /// <summary>The rows of DataSource as a list (DataTable -> its DataView, BindingSource -> its list).</summary>
        public IList GetDataSourceList() { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; }
        public PropertyDescriptorCollection GetDataSourceProperties() { return dataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(dataSource); }
        /// <summary>Reads a member (column/property) of a row; the row itself when member is empty.</summary>
        public object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            var v = pd?.GetValue(row);
            return v == DBNull.Value ? null : v;
        }
        /// <summary>The row whose ValueMember equals the value; null when none.</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            var list = GetDataSourceList();
            if (list == null || keyValue == null || keyValue == DBNull.Value) return null;
            foreach (var row in list) if (KeysEqual(GetRowValue(row, ValueMember), keyValue)) return row;
            return null;
        }
        public object GetKeyValue(int rowIndex) { var l = GetDataSourceList(); return l == null || rowIndex < 0 || rowIndex >= l.Count ? null : GetRowValue(l[rowIndex], ValueMember); }
        public object GetDisplayValueByKeyValue(object keyValue) { var r = GetRowByKeyValue(keyValue); return r == null ? null : GetRowValue(r, DisplayMember); }
        public object GetKeyValueByDisplayText(string text)
        {
            var list = GetDataSourceList();
            if (list == null) return null;
            foreach (var row in list) if (string.Equals(Convert.ToString(GetRowValue(row, DisplayMember)), text, CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)) return GetRowValue(row, ValueMember);
            return null;
        }
        internal static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            try { return a is IConvertible && b is IConvertible && Equals(Convert.ChangeType(b, a.GetType()), a); } catch (Exception) { return false; }
        }
        /// <summary>Shown text: the DisplayMember of the matching row, else NullText for no value.</summary>
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) return base.GetDisplayText(format, editValue);
            var row = GetRowByKeyValue(editValue);
            // a value missing from the rows shows NullText, as no value does
            object shown = row != null ? GetRowValue(row, DisplayMember) : (GetDataSourceList() == null ? editValue : null);
            return base.GetDisplayText(format, shown);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }

    public partial class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase() { }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        /// <summary>Typed text selects the row whose DisplayMember equals it.</summary>
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text)) return true;
            value = Properties.GetKeyValueByDisplayText(text);
            return value != null;
        }
        protected override string GetEditText() { return GetDisplayText(); }
        /// <summary>Setting the text picks the row shown with that text.</summary>
        public override string Text { get { return base.Text; } set { EditValue = Properties.GetKeyValueByDisplayText(value); } }
        /// <summary>Typing searches: opens the popup when ImmediatePopup is set and reports the typed text as a pending change.</summary>
        protected override void OnEditTextTyped(string text)
        {
            if (Properties.ImmediatePopup && !IsPopupOpen && Focused | MaskBox.Focused && text.Length > 0) ShowPopup();
            OnEditValueChanging(new ChangingEventArgs(EditValue, text));
        }
        public object GetSelectedDataRow() { return Properties.GetRowByKeyValue(EditValue); }
        public string AutoSearchText { get { return MaskBox.Text; } }
        protected override bool ParsePendingText()
        {
            object v;
            if (!TryParseText(MaskBox.Text, out v)) { RefreshDisplay(); return true; }
            return base.ParsePendingText();
        }
    }
}
