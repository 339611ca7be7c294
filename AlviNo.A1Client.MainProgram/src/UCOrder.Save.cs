/*
 * Checks the order entry form, builds an Order from its editors, submits it through the transport
 * service, and then shows the saved result read-only. Save first gathers every problem into one
 * ValidationBuilder and shows them all at once; any problem, or declining the zero-total question,
 * returns false before the order is built. The order starts from a deep clone of fEditItem (or a
 * new Order) and carries fEditInitOrder, fEditInitPreTask and fEditInitPreTrip. It also gets flags
 * saying whether its sender, receiver and cargo names already exist in the cached lists for the
 * current branch. Once the service call finishes, the returned order becomes fEditItem, the init
 * fields are cleared, newly remembered records are broadcast, waiting screens are notified, and
 * Fill redisplays the order.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.Forms.Report;
using AlviNo.Schema;
using AlviNo.Security.Cryptography;
using AlviNo.Chinese;

namespace AlviNo.A1Client.MainProgram
{
	public partial class UCOrder : UserControlBase
	{
		/// <summary>
		/// Returns false when validation fails or the user declines to save a zero total; otherwise
		/// returns AppProgram.IsFinished as it stands after Run. Every field check comes before the
		/// first dialog, so the user sees all problems together.
		/// </summary>
		private bool Save()
		{
			ValidationBuilder validationBuilder = new ValidationBuilder();
			// The length and prefix checks run only when Validate returns false, so a field that
			// fails its basic check gets no extra messages.
			if (!validationBuilder.Validate(txt_ID.EditValue, txt_ID, AlviNo.Schema.ValidationDescription.Create("运单号")))
			{
				// The ?? "" makes a null value count as length 0, so it gets the too-short message
				// rather than throwing.
				string orderNumber = txt_ID.EditValueToString() ?? "";
				int length = orderNumber.Length;
				// The number must be exactly 12 characters: 11 gives the too-short message and 13
				// gives the too-long one. Only a 12-character number goes on to the prefix check.
				if (length < 12)
				{
					validationBuilder.Append(new ValidationItem(txt_ID, "【运单号】不足12位！"));
				}
				else if (length > 12)
				{
					validationBuilder.Append(new ValidationItem(txt_ID, "【运单号】超过12位！"));
				}
				else if (OrderSetting.Current.OrderNumberPrefixList.Count > 0)
				{
					bool prefixInvalid = true;
					foreach (string prefix in OrderSetting.Current.OrderNumberPrefixList)
					{
						if (orderNumber.StartsWith(prefix))
						{
							prefixInvalid = false;
							break;
						}
					}
					if (prefixInvalid)
					{
						validationBuilder.Append(new ValidationItem(txt_ID, string.Format("【运单号】的前缀不对，允许使用的前缀为[{0}]！", OrderSetting.Current.OrderNumberPrefixList[0])));
					}
				}
			}
			if (!validationBuilder.Validate(date_BusinessDate.EditValue, date_BusinessDate, AlviNo.Schema.ValidationDescription.Create("托运日期")))
			{
				DateTime dateTime = date_BusinessDate.DateTime;
				// Only the date part is compared, so an earlier time of day does not matter. A
				// date equal to AppOnline.Current.BusinessDate passes, and any earlier date is
				// rejected.
				if (dateTime.Date < AppOnline.Current.BusinessDate)
				{
					validationBuilder.Append(new ValidationItem(date_BusinessDate, "【托运日期】超出【业务期间】！"));
				}
			}
			validationBuilder.Validate(rg_PickUpType.EditValue, rg_PickUpType, AlviNo.Schema.ValidationDescription.Create("交货方式"));
			validationBuilder.Validate(txt_SenderName.EditValue, txt_SenderName, AlviNo.Schema.ValidationDescription.Create("发货方"));
			// At least one of the two sender phones is needed, and the error is attached to the
			// telephone box. When one is filled, both boxes get only the Maximum length check, so
			// either may still be empty.
			if (string.IsNullOrEmpty(txt_SenderTel.EditValueToString()) && string.IsNullOrEmpty(txt_SenderMobile.EditValueToString()))
			{
				validationBuilder.Append(new ValidationItem(txt_SenderTel, "【发货方电话】或【发货方手机】必填一个！"));
			}
			else
			{
				validationBuilder.Validate(txt_SenderTel.EditValue, txt_SenderTel, AlviNo.Schema.ValidationDescription.Create("发货方电话"), ValidationLengthOption.Maximum);
				validationBuilder.Validate(txt_SenderMobile.EditValue, txt_SenderMobile, AlviNo.Schema.ValidationDescription.Create("发货方手机"), ValidationLengthOption.Maximum);
			}
			// A field is compulsory only while its red required label is visible; otherwise only
			// its maximum length is checked. The receiver region below always uses the default
			// check.
			validationBuilder.Validate(lk_SenderRegionID.EditValue, lk_SenderRegionID, AlviNo.Schema.ValidationDescription.Create("发货方所在地区"), (lbl_Required_SenderRegionID.Visible ? ValidationLengthOption.Required : ValidationLengthOption.Maximum));
			validationBuilder.Validate(txt_SenderStreet.EditValue, txt_SenderStreet, AlviNo.Schema.ValidationDescription.Create("发货方街道地址"), (lbl_Required_SenderStreet.Visible ? ValidationLengthOption.Required : ValidationLengthOption.Maximum));
			validationBuilder.Validate(txt_ReceiverName.EditValue, txt_ReceiverName, AlviNo.Schema.ValidationDescription.Create("收货方"));
			if (string.IsNullOrEmpty(txt_ReceiverTel.EditValueToString()) && string.IsNullOrEmpty(txt_ReceiverMobile.EditValueToString()))
			{
				validationBuilder.Append(new ValidationItem(txt_ReceiverTel, "【收货方电话】或【收货方手机】必填一个！"));
			}
			else
			{
				validationBuilder.Validate(txt_ReceiverTel.EditValue, txt_ReceiverTel, AlviNo.Schema.ValidationDescription.Create("收货方电话"), ValidationLengthOption.Maximum);
				validationBuilder.Validate(txt_ReceiverMobile.EditValue, txt_ReceiverMobile, AlviNo.Schema.ValidationDescription.Create("收货方手机"), ValidationLengthOption.Maximum);
			}
			validationBuilder.Validate(lk_ReceiverRegionID.EditValue, lk_ReceiverRegionID, AlviNo.Schema.ValidationDescription.Create("收货方所在地区"));
			validationBuilder.Validate(txt_ReceiverStreet.EditValue, txt_ReceiverStreet, AlviNo.Schema.ValidationDescription.Create("收货方街道地址"), (lbl_Required_ReceiverStreet.Visible ? ValidationLengthOption.Required : ValidationLengthOption.Maximum));
			validationBuilder.Validate(txt_Cargo1Name.EditValue, txt_Cargo1Name, AlviNo.Schema.ValidationDescription.Create("品名1"));
			// When the form was opened from an existing order (fEditInitOrder set), package, size,
			// piece count and weight/volume for row 1 are not checked. The cargo name is still
			// checked.
			if (fEditInitOrder == null)
			{
				validationBuilder.Validate(txt_Cargo1Package.EditValue, txt_Cargo1Package, AlviNo.Schema.ValidationDescription.Create("包装1"), (lbl_Required_CargoPackage.Visible ? ValidationLengthOption.Required : ValidationLengthOption.Maximum));
				validationBuilder.Validate(txt_Cargo1SizeType.EditValue, txt_Cargo1SizeType, AlviNo.Schema.ValidationDescription.Create("规格1"), (lbl_Required_CargoSizeType.Visible ? ValidationLengthOption.Required : ValidationLengthOption.Maximum));
				validationBuilder.Validate(txt_Cargo1Piece.EditValue, txt_Cargo1Piece, AlviNo.Schema.ValidationDescription.Create("件数1"));
				// Empty boxes convert to 0, so leaving both weight and volume empty counts the
				// same as entering 0 in both.
				if (txt_Cargo1Weight.EditValueToDecimal(0m) == 0m && txt_Cargo1Volume.EditValueToDecimal(0m) == 0m)
				{
					validationBuilder.Append(new ValidationItem(txt_Cargo1Weight, "【重量1】或【体积1】必填一个！"));
				}
			}
			// Filling any single box of row 2 makes the whole row subject to validation. As a
			// result, the name 2 check guarantees that the row is not silently dropped by the name
			// test used when the cargo list is built.
			bool hasCargo2 = false;
			if (!string.IsNullOrEmpty(txt_Cargo2Name.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2Package.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2SizeType.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2Piece.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2PriceForPiece.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2Weight.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2PriceForWeight.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2Volume.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (!string.IsNullOrEmpty(txt_Cargo2PriceForVolume.EditValueToString()))
			{
				hasCargo2 = true;
			}
			if (hasCargo2)
			{
				validationBuilder.Validate(txt_Cargo2Name.EditValue, txt_Cargo2Name, AlviNo.Schema.ValidationDescription.Create("品名2"));
				validationBuilder.Validate(txt_Cargo2Package.EditValue, txt_Cargo2Package, AlviNo.Schema.ValidationDescription.Create("包装2"), (lbl_Required_CargoPackage.Visible ? ValidationLengthOption.Required : ValidationLengthOption.Maximum));
				validationBuilder.Validate(txt_Cargo2SizeType.EditValue, txt_Cargo2SizeType, AlviNo.Schema.ValidationDescription.Create("规格2"), (lbl_Required_CargoSizeType.Visible ? ValidationLengthOption.Required : ValidationLengthOption.Maximum));
				validationBuilder.Validate(txt_Cargo2Piece.EditValue, txt_Cargo2Piece, AlviNo.Schema.ValidationDescription.Create("件数2"));
				if (txt_Cargo2Weight.EditValueToDecimal(0m) == 0m && txt_Cargo2Volume.EditValueToDecimal(0m) == 0m)
				{
					validationBuilder.Append(new ValidationItem(txt_Cargo2Weight, "【重量2】或【体积2】必填一个！"));
				}
			}
			// A return mode is needed only when the COD amount is non-zero. Only the transfer mode
			// ("转账") also needs bank name, account and holder, and all three errors are attached
			// to pc_COD.
			if (txt_CODAmount.EditValueToDecimal(0m) != 0m)
			{
				if (string.IsNullOrEmpty(pc_COD.ReturnMode))
				{
					validationBuilder.Append(new ValidationItem(pc_COD, "【货款返还方式】不能为空！"));
				}
				else if (pc_COD.ReturnMode == "转账")
				{
					validationBuilder.Validate(pc_COD.BankName, pc_COD, AlviNo.Schema.ValidationDescription.Create("货款返还开户行"));
					validationBuilder.Validate(pc_COD.BankAccount, pc_COD, AlviNo.Schema.ValidationDescription.Create("货款返还卡号"));
					validationBuilder.Validate(pc_COD.BankUserName, pc_COD, AlviNo.Schema.ValidationDescription.Create("货款返还户名"));
				}
			}
			// A non-zero reimburse fee needs a partner branch, and a non-zero branch business fee
			// needs a business branch.
			if (txt_ReimburseFee.EditValueToDecimal(0m) != 0m)
			{
				validationBuilder.Validate(lk_ReimburseExternalBranchID.EditValueToString(), lk_ReimburseExternalBranchID, AlviNo.Schema.ValidationDescription.Create("合作公司"));
			}
			if (txt_BranchBusinessFee.EditValueToDecimal(0m) != 0m)
			{
				validationBuilder.Validate(lk_BusinessBranchID.EditValueToString(), lk_BusinessBranchID, AlviNo.Schema.ValidationDescription.Create("业务网点"));
			}
			decimal totalFee = GetTotalFee();
			decimal reimburseFee = txt_ReimburseFee.EditValueToDecimal(0m);
			decimal branchBusinessFee = txt_BranchBusinessFee.EditValueToDecimal(0m);
			decimal rebateAmount = txt_RebateAmount.EditValueToDecimal(0m);
			// These three amounts together must not exceed the total. For example, a total of 100
			// with reimburse 60 and rebate 50 gives 110 > 100, so an error is added.
			decimal sum = reimburseFee + branchBusinessFee + rebateAmount;
			if (reimburseFee + branchBusinessFee + rebateAmount > totalFee)
			{
				// The error goes on the first non-zero of the three boxes, so in the example above
				// it lands on txt_ReimburseFee.
				Component component;
				if (reimburseFee != 0m)
				{
					component = txt_ReimburseFee;
				}
				else if (branchBusinessFee != 0m)
				{
					component = txt_BranchBusinessFee;
				}
				else if (rebateAmount != 0m)
				{
					component = txt_RebateAmount;
				}
				else
				{
					component = txt_ReimburseFee;
				}
				// The #,##0.## format shows 1234.5 as "1,234.5".
				validationBuilder.Append(new ValidationItem(component, string.Format("【代垫费】+【网点业务费】+【回扣】为[{0:#,##0.##}]，超过【费用合计】！", sum)));
			}
			decimal payCashFee = txt_PayCashFee.EditValueToDecimal(0m);
			decimal arriveFee = txt_ArriveFee.EditValueToDecimal(0m);
			decimal contractFee = txt_ContractFee.EditValueToDecimal(0m);
			decimal deductionFee = txt_DeductionFee.EditValueToDecimal(0m);
			// The payment split must equal the total exactly. With a total of 150, cash 100 plus
			// arrive 50 passes; cash 100 alone gives 100 ≠ 150, and the error is marked on
			// txt_PayCashFee.
			sum = payCashFee + arriveFee + contractFee + deductionFee;
			if (sum != totalFee)
			{
				Component component;
				if (payCashFee != 0m)
				{
					component = txt_PayCashFee;
				}
				else if (arriveFee != 0m)
				{
					component = txt_ArriveFee;
				}
				else if (contractFee != 0m)
				{
					component = txt_ContractFee;
				}
				else if (deductionFee != 0m)
				{
					component = txt_DeductionFee;
				}
				else
				{
					component = txt_PayCashFee;
				}
				validationBuilder.Append(new ValidationItem(component, string.Format("【现付】+【到付】+【签单】+【代扣】为[{0:#,##0.##}]，不等于【费用合计】！", sum)));
			}
			// A deduction is allowed only when there is a COD amount; this error is attached to
			// txt_PayCashFee.
			if (txt_CODAmount.EditValueToDecimal(0m) == 0m && deductionFee != 0m)
			{
				validationBuilder.Append(new ValidationItem(txt_PayCashFee, "【代收货款】未填写，不允许有【代扣】！"));
			}
			// A contract (signed) fee needs a contract customer and some receipt requirement. The
			// requirement can be either a checked box or custom text.
			if (contractFee != 0m)
			{
				validationBuilder.Validate(lk_ContractCustomerID.EditValueToString(), lk_ContractCustomerID, AlviNo.Schema.ValidationDescription.Create("签单客户"));
				if (DevExpressUtility.GetCheckedValue(ck_ReceiptType) == 0 && string.IsNullOrEmpty(txt_ReceiptCustom.EditValueToString()))
				{
					validationBuilder.Append(new ValidationItem(ck_ReceiptType, "【回单要求】必须勾选一项！"));
				}
			}
			validationBuilder.Validate(tlk_WarehouseID.EditValue, tlk_WarehouseID, AlviNo.Schema.ValidationDescription.Create("库位"));
			validationBuilder.Validate(lk_InEmployeeID.EditValue, lk_InEmployeeID, AlviNo.Schema.ValidationDescription.Create("入库员"));
			// TryShow reports every collected item; when it returns true, nothing is built or
			// sent.
			if (validationBuilder.TryShow())
			{
				return false;
			}
			// A zero total is allowed, but only after the user answers Yes.
			if (totalFee == 0m && !MessageBase.Current.QuestionYesNo("费用合计为[0]，是否继续？"))
			{
				return false;
			}
			// The form edits a clone, so fEditItem itself changes only when OrderAdd returns a
			// result inside Run.
			Order itemOrder = (fEditItem == null) ? new Order() : fEditItem.DeepClone();
			itemOrder.FromSelfOrder = fEditInitOrder;
			itemOrder.ID = txt_ID.EditValueToString();
			// 托运日期 is a date: the editor starts at DateTime.Now, so its time of day is dropped, as
			// the change-order and trip screens store it.
			itemOrder.BusinessDate = new DateTime?(date_BusinessDate.DateTime.Date);
			itemOrder.SenderName = txt_SenderName.EditValueToString();
			// Phone numbers pass through NumericConvert.ToDBC before they are stored. The sender
			// and receiver hash keys below are built from these converted values.
			itemOrder.SenderTel = NumericConvert.ToDBC(txt_SenderTel.EditValueToString());
			itemOrder.SenderMobile = NumericConvert.ToDBC(txt_SenderMobile.EditValueToString());
			itemOrder.SenderRegionID = lk_SenderRegionID.EditValueToString();
			itemOrder.SenderStreet = txt_SenderStreet.EditValueToString();
			itemOrder.ReceiverName = txt_ReceiverName.EditValueToString();
			itemOrder.ReceiverTel = NumericConvert.ToDBC(txt_ReceiverTel.EditValueToString());
			itemOrder.ReceiverMobile = NumericConvert.ToDBC(txt_ReceiverMobile.EditValueToString());
			itemOrder.ReceiverRegionID = lk_ReceiverRegionID.EditValueToString();
			itemOrder.ReceiverStreet = txt_ReceiverStreet.EditValueToString();
			itemOrder.PickUpType = rg_PickUpType.EditValueToString();
			// The cargo list is rebuilt each time. A row is added only when its name is non-empty,
			// with Sequence 1 or 2.
			itemOrder.OrderCargoList = new List<OrderCargo>();
			if (!string.IsNullOrEmpty(txt_Cargo1Name.EditValueToString()))
			{
				OrderCargo orderCargo = new OrderCargo();
				orderCargo.Sequence = 1;
				orderCargo.Name = txt_Cargo1Name.EditValueToString();
				orderCargo.Package = txt_Cargo1Package.EditValueToString();
				orderCargo.SizeType = txt_Cargo1SizeType.EditValueToString();
				orderCargo.Piece = txt_Cargo1Piece.EditValueToInt32(0);
				orderCargo.PriceForPiece = txt_Cargo1PriceForPiece.EditValueToDecimal(0m);
				orderCargo.Weight = txt_Cargo1Weight.EditValueToDecimal(0m);
				orderCargo.PriceForWeight = txt_Cargo1PriceForWeight.EditValueToDecimal(0m);
				orderCargo.Volume = txt_Cargo1Volume.EditValueToDecimal(0m);
				orderCargo.PriceForVolume = txt_Cargo1PriceForVolume.EditValueToDecimal(0m);
				itemOrder.OrderCargoList.Add(orderCargo);
			}
			if (!string.IsNullOrEmpty(txt_Cargo2Name.EditValueToString()))
			{
				OrderCargo orderCargo = new OrderCargo();
				orderCargo.Sequence = 2;
				orderCargo.Name = txt_Cargo2Name.EditValueToString();
				orderCargo.Package = txt_Cargo2Package.EditValueToString();
				orderCargo.SizeType = txt_Cargo2SizeType.EditValueToString();
				orderCargo.Piece = txt_Cargo2Piece.EditValueToInt32(0);
				orderCargo.PriceForPiece = txt_Cargo2PriceForPiece.EditValueToDecimal(0m);
				orderCargo.Weight = txt_Cargo2Weight.EditValueToDecimal(0m);
				orderCargo.PriceForWeight = txt_Cargo2PriceForWeight.EditValueToDecimal(0m);
				orderCargo.Volume = txt_Cargo2Volume.EditValueToDecimal(0m);
				orderCargo.PriceForVolume = txt_Cargo2PriceForVolume.EditValueToDecimal(0m);
				itemOrder.OrderCargoList.Add(orderCargo);
			}
			// RefreshCargo is called only after both possible rows are in the list.
			itemOrder.RefreshCargo();
			itemOrder.FreightFee = txt_FreightFee.EditValueToDecimal(0m);
			itemOrder.GetCargoFee = txt_GetCargoFee.EditValueToDecimal(0m);
			itemOrder.DeliveryFee = txt_DeliveryFee.EditValueToDecimal(0m);
			itemOrder.StevedoreFee = txt_StevedoreFee.EditValueToDecimal(0m);
			itemOrder.SMSFee = txt_SMSFee.EditValueToDecimal(0m);
			itemOrder.OtherFee = txt_OtherFee.EditValueToDecimal(0m);
			itemOrder.CODAmount = txt_CODAmount.EditValueToDecimal(0m);
			itemOrder.CODReturnMode = pc_COD.ReturnMode;
			itemOrder.CODBankName = pc_COD.BankName;
			itemOrder.CODBankAccount = pc_COD.BankAccount;
			itemOrder.CODBankUserName = pc_COD.BankUserName;
			itemOrder.CODFee = txt_CODFee.EditValueToDecimal(0m);
			itemOrder.InsuredDeclaredValue = txt_InsuredDeclaredValue.EditValueToDecimal(0m);
			itemOrder.InsuredFee = txt_InsuredFee.EditValueToDecimal(0m);
			// RefreshTotalFee runs after every charge field above has been assigned.
			itemOrder.RefreshTotalFee();
			itemOrder.ReimburseFee = txt_ReimburseFee.EditValueToDecimal(0m);
			itemOrder.ReimburseExternalBranchID = lk_ReimburseExternalBranchID.EditValueToString();
			itemOrder.BranchBusinessFee = txt_BranchBusinessFee.EditValueToDecimal(0m);
			itemOrder.BusinessBranchID = lk_BusinessBranchID.EditValueToString();
			itemOrder.RebateAmount = txt_RebateAmount.EditValueToDecimal(0m);
			itemOrder.RebateReceiver = txt_RebateReceiver.EditValueToString();
			itemOrder.PayCashFee = txt_PayCashFee.EditValueToDecimal(0m);
			itemOrder.ArriveFee = txt_ArriveFee.EditValueToDecimal(0m);
			itemOrder.ContractFee = txt_ContractFee.EditValueToDecimal(0m);
			itemOrder.DeductionFee = txt_DeductionFee.EditValueToDecimal(0m);
			itemOrder.ContractCustomerID = lk_ContractCustomerID.EditValueToString();
			// ContractPartnerID is read from the selected lookup item only when a customer ID is
			// present.
			if (!string.IsNullOrEmpty(itemOrder.ContractCustomerID))
			{
				itemOrder.ContractPartnerID = lk_ContractCustomerID.SelectedItem.ContractPartnerID;
			}
			itemOrder.ReceiptType = DevExpressUtility.GetCheckedValue(ck_ReceiptType);
			itemOrder.ReceiptCustom = txt_ReceiptCustom.EditValueToString();
			// Custom receipt text adds 1 to the checked value. For example, a checked value of 4
			// plus custom text stores 5; no custom text keeps 4.
			itemOrder.ReceiptType += ((string.IsNullOrEmpty(itemOrder.ReceiptCustom)) ? 0 : 1);
			itemOrder.Remark = txt_Remark.EditValueToString();
			itemOrder.WarehouseID = tlk_WarehouseID.EditValueToString();
			itemOrder.InEmployeeID = lk_InEmployeeID.EditValueToString();
			// The pickup vehicle comes only from a pre-trip, and IsVehicleGetCargo is derived from
			// whether it exists.
			itemOrder.GetCargoVehicleID = ((fEditInitPreTrip == null) ? null : fEditInitPreTrip.VehicleID);
			itemOrder.BusinessEmployeeID = lk_BusinessEmployeeID.EditValueToString();
			// Each Is flag is true exactly when its amount is non-zero.
			itemOrder.IsBranchBusiness = (itemOrder.BranchBusinessFee != 0m);
			itemOrder.IsCOD = (itemOrder.CODAmount != 0m);
			itemOrder.IsInsured = (itemOrder.InsuredDeclaredValue != 0m);
			itemOrder.IsRebate = (itemOrder.RebateAmount != 0m);
			itemOrder.IsVehicleGetCargo = !string.IsNullOrEmpty(itemOrder.GetCargoVehicleID);
			itemOrder.PreTask = fEditInitPreTask;
			// The format repeats {2} and {1}, so the key reads
			// name+tel+mobile+mobile+tel+region+street, for example "A+1+2+2+1+R+S". Changing this
			// format changes every hash, and new keys would no longer match codes already stored.
			string senderKey = string.Format("{0}+{1}+{2}+{2}+{1}+{3}+{4}", new object[]
			{
				itemOrder.SenderName,
				itemOrder.SenderTel,
				itemOrder.SenderMobile,
				itemOrder.SenderRegionID,
				itemOrder.SenderStreet
			});
			itemOrder.RememberingSenderCode = SHA1CryptoHelper.Hash(senderKey);
			// The sender counts as existing only if a cached Sender has the same branch as the
			// logged-in employee and the same hash code.
			itemOrder.RememberingSenderExists = AppOnline.Current.SenderList.Items.Exists((Sender p) => p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID && p.Code == itemOrder.RememberingSenderCode);
			string receiverKey = string.Format("{0}+{1}+{2}+{2}+{1}+{3}+{4}", new object[]
			{
				itemOrder.ReceiverName,
				itemOrder.ReceiverTel,
				itemOrder.ReceiverMobile,
				itemOrder.ReceiverRegionID,
				itemOrder.ReceiverStreet
			});
			itemOrder.RememberingReceiverCode = SHA1CryptoHelper.Hash(receiverKey);
			itemOrder.RememberingReceiverExists = AppOnline.Current.ReceiverList.Items.Exists((Receiver p) => p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID && p.Code == itemOrder.RememberingReceiverCode);
			// A cargo name is counted as remembered per branch by exact name match. The second row
			// is checked only when two rows exist.
			if (itemOrder.OrderCargoList.Count > 0)
			{
				OrderCargo firstCargo = itemOrder.OrderCargoList[0];
				List<CargoName> items = AppOnline.Current.CargoNameList.Items;
				Predicate<CargoName> match = (CargoName p) => p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID && p.Name == itemOrder.OrderCargoList[0].Name;
				firstCargo.RememberingCargoNameExists = items.Exists(match);
			}
			if (itemOrder.OrderCargoList.Count > 1)
			{
				OrderCargo secondCargo = itemOrder.OrderCargoList[1];
				List<CargoName> items = AppOnline.Current.CargoNameList.Items;
				Predicate<CargoName> match = (CargoName p) => p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID && p.Name == itemOrder.OrderCargoList[1].Name;
				secondCargo.RememberingCargoNameExists = items.Exists(match);
			}
			// Run shows the three progress texts while OrderAdd runs, then shows the success or
			// failure message. fEditItem is replaced by the service's returned order only if the
			// call returns.
			base.Run(new string[]
			{
				"保存中.",
				"保存中..",
				"保存中..."
			}, new Action(delegate()
			{
				fEditItem = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, (TransportServiceClient p) => p.OrderAdd(itemOrder));
			}), "保存成功！", "保存失败！");
			// Everything below runs only when the save finished. On failure the form stays
			// editable and keeps its init fields.
			if (AppProgram.IsFinished)
			{
				// The init sources are cleared so that a later save does not reuse the same task,
				// trip or source order.
				fEditInitOrder = null;
				fEditInitPreTask = null;
				fEditInitPreTrip = null;
				base.IsOpenMode = true;
				// The server may return newly remembered sender, receiver or cargo-name records.
				// Each is broadcast once and then nulled on fEditItem.
				if (fEditItem.RememberingSender != null)
				{
					AppBroadcast.SendInsertSender(this, new BroadcastEventArgs(this.Code, fEditItem.RememberingSender));
					fEditItem.RememberingSender = null;
				}
				if (fEditItem.RememberingReceiver != null)
				{
					AppBroadcast.SendInsertReceiver(this, new BroadcastEventArgs(this.Code, fEditItem.RememberingReceiver));
					fEditItem.RememberingReceiver = null;
				}
				if (fEditItem.OrderCargoList.Count > 0 && fEditItem.OrderCargoList[0].RememberingCargoName != null)
				{
					AppBroadcast.SendInsertCargoName(this, new BroadcastEventArgs(this.Code, fEditItem.OrderCargoList[0].RememberingCargoName));
					fEditItem.OrderCargoList[0].RememberingCargoName = null;
				}
				if (fEditItem.OrderCargoList.Count > 1 && fEditItem.OrderCargoList[1].RememberingCargoName != null)
				{
					AppBroadcast.SendInsertCargoName(this, new BroadcastEventArgs(this.Code, fEditItem.OrderCargoList[1].RememberingCargoName));
					fEditItem.OrderCargoList[1].RememberingCargoName = null;
				}
				// Fill redisplays the saved order, then the control switches to read-only open
				// mode and refreshes its buttons.
				Fill();
				base.IsOpenFinished = true;
				base.ChangeReadOnlyProperty(true);
				this.ReleasePopupControl();
				this.UpdateButtons();
				base.RefreshButtonVisible();
				base.RefreshButtonEnabled();
				// The task's pre-order is pointed at the saved order before cloning, so the
				// notified copy carries the result. PreTask is then cleared.
				if (fEditItem.PreTask != null)
				{
					fEditItem.PreTask.PreOrder.Order = fEditItem;
					Task task = fEditItem.PreTask.DeepClone();
					this.OnNotify(new NotifyEventArgs(base.Code, task));
					fEditItem.PreTask = null;
				}
				// FromSelfOrder is nulled before the clone's ChangeDeliveryOrder is set to
				// fEditItem, so the notified order does not point back to itself through it.
				if (fEditItem.FromSelfOrder != null)
				{
					Order order = fEditItem.FromSelfOrder.DeepClone();
					fEditItem.FromSelfOrder = null;
					order.ChangeDeliveryOrder = fEditItem;
					this.OnNotify(new NotifyEventArgs(base.Code, order));
				}
				base.IsChanged = false;
				// When the saved order carries a prize, a modal dialog shows it; the prize is then
				// cleared so it is not shown again.
				if (fEditItem.WinAPrize != null)
				{
					UCShowWinAPrize winAPrizeControl = new UCShowWinAPrize();
					winAPrizeControl.Open(fEditItem.WinAPrize);
					UIManagerBase.Current.ShowDialog(winAPrizeControl);
					fEditItem.WinAPrize = null;
				}
			}
			// Gives the caller the same finished state that decided whether the post-save steps
			// ran.
			return AppProgram.IsFinished;
		}
	}
}
