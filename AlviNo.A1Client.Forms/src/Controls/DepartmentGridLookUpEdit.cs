/*
 * Holds only an empty constructor; the class has no other members.
 */
using DevExpress.XtraEditors;
namespace AlviNo.A1Client.Forms.Controls {
	class DepartmentGridLookUpEdit {
		public DepartmentGridLookUpEdit() {
		}
	}
}
