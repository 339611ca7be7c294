// Stand-in for DevExpress (editor repository), which no registry here serves; the editors part fills these in.
using System.Collections;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    public partial class BaseContainerValidateEditorEventArgs : System.EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
}
