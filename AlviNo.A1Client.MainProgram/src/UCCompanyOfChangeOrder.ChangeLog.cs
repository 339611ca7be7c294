/*
 * Builds a text description of how an order was edited. It compares each field of the order's
 * OriginalOrder against the order's current value and passes every pair to
 * EqualUtility.AppendDiff, together with a caption and a display format from
 * CommonChangeDescriptionFormat.Current. FetchChanged keeps no state between calls; it creates a
 * fresh TextBuilder each time and returns it. Header fields come first, then cargo entries, then
 * fees, COD and settlement fields, and last the warehouse and staff fields. Cargo entries are
 * matched by list position, and only the first two positions are ever looked at.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Common.Model;
using AlviNo.Utility;
using AlviNo.Schema;
using AlviNo.A1Client.Forms.Configuration;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeOrder : UserControlBase
    {
        /// <summary>
        /// Returns a new TextBuilder filled by AppendDiff calls. itemOrder.OriginalOrder and both
        /// OrderCargoList collections are dereferenced without checks, so they must be non-null
        /// before calling, or the first comparison throws a NullReferenceException. Whether an
        /// unchanged pair adds anything is decided inside AppendDiff, not here.
        /// </summary>
        private TextBuilder FetchChanged(Order itemOrder)
        {
            // One builder is shared by every comparison below, so the sequence of the calls fixes
            // the sequence in which the changes are written into it.
            var text = new TextBuilder();

            // The empty prefix is passed unchanged to every AppendDiff call, so changing it here
            // changes it for all fields at once.
            string prefix = "";
            // Each call passes the builder, the prefix, a format, the caption, the original value
            // and then the edited value. The format is chosen per field type: here it is the date
            // format, while text and codes use NormalFormat.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.DateFormat, "托运日期", itemOrder.OriginalOrder.BusinessDate, itemOrder.BusinessDate);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "交货方式", itemOrder.OriginalOrder.PickUpType, itemOrder.PickUpType);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "发货方名称", itemOrder.OriginalOrder.SenderName, itemOrder.SenderName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "发货方电话", itemOrder.OriginalOrder.SenderTel, itemOrder.SenderTel);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "发货方手机", itemOrder.OriginalOrder.SenderMobile, itemOrder.SenderMobile);
            // This overload takes the old and new region IDs followed by the old and new full
            // names, so both the identifier and its readable name reach AppendDiff. The same shape
            // is used later for the branch, customer, partner, warehouse and employee fields.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "发货方所在地区", itemOrder.OriginalOrder.SenderRegionID, itemOrder.SenderRegionID, itemOrder.OriginalOrder.SenderRegionFullName, itemOrder.SenderRegionFullName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "发货方街道地址", itemOrder.OriginalOrder.SenderStreet, itemOrder.SenderStreet);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "收货方名称", itemOrder.OriginalOrder.ReceiverName, itemOrder.ReceiverName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "收货方电话", itemOrder.OriginalOrder.ReceiverTel, itemOrder.ReceiverTel);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "收货方手机", itemOrder.OriginalOrder.ReceiverMobile, itemOrder.ReceiverMobile);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "收货方所在地区", itemOrder.OriginalOrder.ReceiverRegionID, itemOrder.ReceiverRegionID, itemOrder.OriginalOrder.ReceiverRegionFullName, itemOrder.ReceiverRegionFullName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "收货方街道地址", itemOrder.OriginalOrder.ReceiverStreet, itemOrder.ReceiverStreet);

            // Cargo entries have no key and are matched by list position. Equal counts lead to a
            // position-by-position comparison. Unequal counts are treated as an entry added or
            // removed at the second position.
            if (itemOrder.OriginalOrder.OrderCargoList.Count == itemOrder.OrderCargoList.Count)
            {
                // The count > 0 guard keeps the index 0 access in range when both lists are empty.
                // Because the counts are equal in this branch, the one guard covers both lists.
                if (itemOrder.OriginalOrder.OrderCargoList.Count > 0)
                {
                    int cargoIndex = 0;
                    // The doubled braces survive the first string.Format as a literal placeholder.
                    // The format is therefore applied twice: once with the cargo number and once
                    // with the field caption.
                    const string CargoChangeFormat = "货物信息{0}{{0}}";
                    // Worked example: cargoIndex 0 gives number 1, so this yields "货物信息1{0}".
                    // Formatting that with "品名" in the next call gives "货物信息1品名". The displayed
                    // number is one-based while the list index is zero-based.
                    string cargoCaptionFormat = string.Format(CargoChangeFormat, cargoIndex + 1);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "品名"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Name, itemOrder.OrderCargoList[cargoIndex].Name);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "包装"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Package, itemOrder.OrderCargoList[cargoIndex].Package);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "规格"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].SizeType, itemOrder.OrderCargoList[cargoIndex].SizeType);
                    // The piece count uses NormalFormat. The unit prices use CurrencyFormat,
                    // weight uses WeightForTonFormat and volume uses VolumeFormat. Both values
                    // always come from the same index in the two lists.
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "件数"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Piece, itemOrder.OrderCargoList[cargoIndex].Piece);
                    // The unit prices sit between their quantities, so each quantity is
                    // immediately followed by its own price in the output.
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "件数单价"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForPiece, itemOrder.OrderCargoList[cargoIndex].PriceForPiece);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.WeightForTonFormat, string.Format(cargoCaptionFormat, "重量"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Weight, itemOrder.OrderCargoList[cargoIndex].Weight);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "重量单价"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForWeight, itemOrder.OrderCargoList[cargoIndex].PriceForWeight);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.VolumeFormat, string.Format(cargoCaptionFormat, "体积"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Volume, itemOrder.OrderCargoList[cargoIndex].Volume);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "体积单价"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForVolume, itemOrder.OrderCargoList[cargoIndex].PriceForVolume);
                }
                // This block repeats the same nine fields for index 1, captioned with number 2.
                // When the equal counts are above two, entries from index 2 onward are not
                // compared in this method.
                if (itemOrder.OriginalOrder.OrderCargoList.Count > 1)
                {
                    int cargoIndex = 1;
                    const string CargoChangeFormat = "货物信息{0}{{0}}";
                    string cargoCaptionFormat = string.Format(CargoChangeFormat, cargoIndex + 1);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "品名"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Name, itemOrder.OrderCargoList[cargoIndex].Name);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "包装"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Package, itemOrder.OrderCargoList[cargoIndex].Package);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "规格"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].SizeType, itemOrder.OrderCargoList[cargoIndex].SizeType);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "件数"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Piece, itemOrder.OrderCargoList[cargoIndex].Piece);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "件数单价"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForPiece, itemOrder.OrderCargoList[cargoIndex].PriceForPiece);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.WeightForTonFormat, string.Format(cargoCaptionFormat, "重量"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Weight, itemOrder.OrderCargoList[cargoIndex].Weight);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "重量单价"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForWeight, itemOrder.OrderCargoList[cargoIndex].PriceForWeight);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.VolumeFormat, string.Format(cargoCaptionFormat, "体积"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Volume, itemOrder.OrderCargoList[cargoIndex].Volume);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "体积单价"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForVolume, itemOrder.OrderCargoList[cargoIndex].PriceForVolume);
                }
            }
            else
            {
                // In the unequal-count branch only index 1 is handled, captioned with number 2,
                // and the first entry is not compared at all. The caption format is built once,
                // before the code tests which side is missing.
                int cargoIndex = 1;
                const string CargoChangeFormat = "货物信息{0}{{0}}";
                string cargoCaptionFormat = string.Format(CargoChangeFormat, cargoIndex + 1);
                // One original entry and two edited entries means a second entry was added: each
                // field is reported with a null original value and the edited value at index 1.
                // Any other pair of unequal counts, such as 0 and 1 or 3 and 1, fails both tests
                // and adds no cargo lines.
                if (itemOrder.OriginalOrder.OrderCargoList.Count == 1 && itemOrder.OrderCargoList.Count == 2)
                {
                    // The (string)null cast gives the null argument a type, so the call binds to
                    // the same string overload used for these fields elsewhere. A bare null could
                    // leave the overload choice ambiguous.
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "品名"), (string)null, itemOrder.OrderCargoList[cargoIndex].Name);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "包装"), (string)null, itemOrder.OrderCargoList[cargoIndex].Package);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "规格"), (string)null, itemOrder.OrderCargoList[cargoIndex].SizeType);
                    // Numeric fields are cast to decimal? on both sides, so the null and the real
                    // value share one nullable type and one overload. For example, a Piece of 3 is
                    // passed as 3 wrapped in decimal?, beside a null original.
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "件数"), (decimal?)null, (decimal?)itemOrder.OrderCargoList[cargoIndex].Piece);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "件数单价"), (decimal?)null, (decimal?)itemOrder.OrderCargoList[cargoIndex].PriceForPiece);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.WeightForTonFormat, string.Format(cargoCaptionFormat, "重量"), (decimal?)null, (decimal?)itemOrder.OrderCargoList[cargoIndex].Weight);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "重量单价"), (decimal?)null, (decimal?)itemOrder.OrderCargoList[cargoIndex].PriceForWeight);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.VolumeFormat, string.Format(cargoCaptionFormat, "体积"), (decimal?)null, (decimal?)itemOrder.OrderCargoList[cargoIndex].Volume);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "体积单价"), (decimal?)null, (decimal?)itemOrder.OrderCargoList[cargoIndex].PriceForVolume);
                }
                else if (itemOrder.OriginalOrder.OrderCargoList.Count == 2 && itemOrder.OrderCargoList.Count == 1)
                {
                    // Two original entries and one edited entry means the second entry was
                    // removed: the original list's index 1 supplies the old values and the new
                    // side is null. The edited list is not indexed here, so its single remaining
                    // entry is not read in this branch.
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "品名"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Name, (string)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "包装"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Package, (string)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "规格"), itemOrder.OriginalOrder.OrderCargoList[cargoIndex].SizeType, (string)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, string.Format(cargoCaptionFormat, "件数"), (decimal?)itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Piece, (decimal?)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "件数单价"), (decimal?)itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForPiece, (decimal?)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.WeightForTonFormat, string.Format(cargoCaptionFormat, "重量"), (decimal?)itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Weight, (decimal?)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "重量单价"), (decimal?)itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForWeight, (decimal?)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.VolumeFormat, string.Format(cargoCaptionFormat, "体积"), (decimal?)itemOrder.OriginalOrder.OrderCargoList[cargoIndex].Volume, (decimal?)null);
                    EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, string.Format(cargoCaptionFormat, "体积单价"), (decimal?)itemOrder.OriginalOrder.OrderCargoList[cargoIndex].PriceForVolume, (decimal?)null);
                }
            }

            // Order-level fees are compared as currency after the cargo section. They are separate
            // from the per-cargo unit prices above.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "运费", itemOrder.OriginalOrder.FreightFee, itemOrder.FreightFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "接货费", itemOrder.OriginalOrder.GetCargoFee, itemOrder.GetCargoFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "送货费", itemOrder.OriginalOrder.DeliveryFee, itemOrder.DeliveryFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "装卸费", itemOrder.OriginalOrder.StevedoreFee, itemOrder.StevedoreFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "短信费", itemOrder.OriginalOrder.SMSFee, itemOrder.SMSFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "其他费", itemOrder.OriginalOrder.OtherFee, itemOrder.OtherFee);

            // In the COD group, the amount and the fee use CurrencyFormat, while the return mode
            // and the bank fields are compared as plain text with NormalFormat.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "代收货款金额", itemOrder.OriginalOrder.CODAmount, itemOrder.CODAmount);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "代收货款返还方式", itemOrder.OriginalOrder.CODReturnMode, itemOrder.CODReturnMode);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "代收货款返还开户行", itemOrder.OriginalOrder.CODBankName, itemOrder.CODBankName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "代收货款返还卡号", itemOrder.OriginalOrder.CODBankAccount, itemOrder.CODBankAccount);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "代收货款返还户名", itemOrder.OriginalOrder.CODBankUserName, itemOrder.CODBankUserName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "代收货款手续费", itemOrder.OriginalOrder.CODFee, itemOrder.CODFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "投保声明价值", itemOrder.OriginalOrder.InsuredDeclaredValue, itemOrder.InsuredDeclaredValue);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "投保保险费", itemOrder.OriginalOrder.InsuredFee, itemOrder.InsuredFee);
            // TotalFee is compared as its own stored value; nothing here recomputes it from the
            // fees listed above.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "费用合计", itemOrder.OriginalOrder.TotalFee, itemOrder.TotalFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "代垫费", itemOrder.OriginalOrder.ReimburseFee, itemOrder.ReimburseFee);
            // ReimburseExternalBranch passes both ID and name, like the region fields. The fee on
            // the line before it is compared separately as currency.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "代垫公司", itemOrder.OriginalOrder.ReimburseExternalBranchID, itemOrder.ReimburseExternalBranchID, itemOrder.OriginalOrder.ReimburseExternalBranchName, itemOrder.ReimburseExternalBranchName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "网点业务费", itemOrder.OriginalOrder.BranchBusinessFee, itemOrder.BranchBusinessFee);
            // BusinessBranch also passes ID and name, so a change of branch reaches AppendDiff
            // with both forms.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "业务网点", itemOrder.OriginalOrder.BusinessBranchID, itemOrder.BusinessBranchID, itemOrder.OriginalOrder.BusinessBranchName, itemOrder.BusinessBranchName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "回扣", itemOrder.OriginalOrder.RebateAmount, itemOrder.RebateAmount);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "回扣领取人", itemOrder.OriginalOrder.RebateReceiver, itemOrder.RebateReceiver);

            // PayCashFee, ArriveFee, ContractFee and DeductionFee are each compared as currency,
            // in that order.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "现付费用", itemOrder.OriginalOrder.PayCashFee, itemOrder.PayCashFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "到付费用", itemOrder.OriginalOrder.ArriveFee, itemOrder.ArriveFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "签单费用", itemOrder.OriginalOrder.ContractFee, itemOrder.ContractFee);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.CurrencyFormat, "代扣费用", itemOrder.OriginalOrder.DeductionFee, itemOrder.DeductionFee);
            // The contract customer and partner use the ID-and-name overload, so a change of party
            // is passed with both identifiers and names.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "签单客户", itemOrder.OriginalOrder.ContractCustomerID, itemOrder.ContractCustomerID, itemOrder.OriginalOrder.ContractCustomerName, itemOrder.ContractCustomerName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "签单单位", itemOrder.OriginalOrder.ContractPartnerID, itemOrder.ContractPartnerID, itemOrder.OriginalOrder.ContractPartnerName, itemOrder.ContractPartnerName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "回单要求", itemOrder.OriginalOrder.ReceiptTypeString, itemOrder.ReceiptTypeString);
            // Remark is compared as plain text with NormalFormat, like the other free-text fields.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "备注", itemOrder.OriginalOrder.Remark, itemOrder.Remark);

            // Warehouse, in-employee and business-employee fields close the description, each
            // again passing IDs and names.
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "库位", itemOrder.OriginalOrder.WarehouseID, itemOrder.WarehouseID, itemOrder.OriginalOrder.WarehouseName, itemOrder.WarehouseName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "入库员", itemOrder.OriginalOrder.InEmployeeID, itemOrder.InEmployeeID, itemOrder.OriginalOrder.InEmployeeName, itemOrder.InEmployeeName);
            EqualUtility.AppendDiff(text, prefix, CommonChangeDescriptionFormat.Current.NormalFormat, "业务员", itemOrder.OriginalOrder.BusinessEmployeeID, itemOrder.BusinessEmployeeID, itemOrder.OriginalOrder.BusinessEmployeeName, itemOrder.BusinessEmployeeName);

            // The builder is returned as-is, without conversion to a string. What it holds depends
            // entirely on what the AppendDiff calls above appended.
            return text;
        }
    }
}
