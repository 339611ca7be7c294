/*
 * Defines the function button shortcut key choices and the function permission enumeration; Custom
 * closes the shortcut list at value 6.
 */
namespace AlviNo.A1Client.Forms.Schema
{
	public enum FunctionButtonShortcutKeyDefined
	{
		None = 0, 
		Ctrl_N = 1, 
		Ctrl_S = 2, 
		Ctrl_R = 3, 
		Ctrl_P = 4, 
		Ctrl_Shift_P = 5, 
		Custom = 6, 
	}

    public enum FunctionPermission
	{
        /// <summary>
        /// Leading zeros are plain decimal in C#, so 008 is 8 and 033 is 33; the explicit values
        /// run 0 through 33.
        /// </summary>
        None = 000, Add = 001, Modify = 002, Delete = 003, Audit = 004, UnAudit = 005,
        Cancel = 006, UnCancel = 007, Confirm = 008, UnConfirm = 009, End = 010, Print = 011,
        SeePact = 012, Cash = 013, Depart = 014, Arrive = 015, Enable = 016, Disable = 017,
        Collect = 018, Return = 019, Link = 020, Sign = 021, SendCar = 022, Check = 023,
        Send = 024, Receive = 025, Export = 026, ExportExcle = 027, Notice = 028, Setting = 029,
        Accept = 030, Reject = 031, Change = 032, SelfUpdateDelivery = 033,
        /// <summary>
        /// Members without an initializer continue from the previous value in declaration order, so
        /// A12 is 34, A7 is 35, and so on.
        /// </summary>
        A12, A7, A8, A9, AntiCheck, Append, Approve, BAdd, BAudit, BCancel, BConfirm, BReport, BUnCancel, BUpdate, CancelCashiering, CancelConfirm, Cashiering, ConfirmBack, Create, Deal, DeleteWrite, DeliveryOrder, Edit, Editor, Enabled, Execute, Info, InitiateConfirm, Insert, LimitDisable, LimitEnable, Modified, New, Obsolete, Operate, Oppose, PartEdit, Preview, PrintCashiering, Query, Read, SendConfirm, Site, UCPickUpAndDeliveryServiceNewBillPrint, UCPickUpAndDeliveryServiceNewDeparture, UCPickUpAndDeliveryServiceNewReportPrint, UnObsolete, Uncancel, Unchecking, Update, Write, 作废, 修改, 反作废, 反审核, 发起确认, 审核, 打印, 新增, 查看, 检查, 确认, 逆检
	}
}
