/*
 * Builds order settings from the online setting-value list and computes cash-on-delivery and
 * insured fees from them. NewInstance looks up each value by its code. Missing text settings
 * become null, and missing fee settings default to a 0.003 rate and a minimum fee of 3. Current
 * builds one instance on first access and reuses it. Each fee method multiplies the amount by its
 * rate, rounds to the configured currency decimals, raises the result to the minimum fee, and
 * reports zero as null.
 */
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlviNo.A1Client.Forms.Configuration {
	public class OrderSetting {
		/// <summary>
		/// Filled by Current on first access, so later changes to the online settings are not seen
		/// through Current; NewInstance reads them again.
		/// </summary>
		private static OrderSetting fCurrent;

		public List<String> OrderNumberPrefixList { get; set; }
		public String DefaultOrderNumberPrefix { get; set; }
		public String PickUpType { get; set; }
		public String SettlementType { get; set; }

		public Decimal CODFeeRate { get; set; }
		public Decimal CODMinFee { get; set; }
		public Decimal InsuredFeeRate { get; set; }
		public Decimal InsuredMinFee { get; set; }

		/// <summary>
		/// 计算代收款手续费
		/// </summary>
		public Decimal? CalcCODFee(Decimal amount) {
			// Example with 2 decimals: amount 500 at rate 0.003 gives 1.50, which is raised to a
			// minimum fee of 3; amount 2000 gives 6.00.
			var result = Decimal.Round(amount * CODFeeRate, CommonSetting.Current.AutoCalcCurrencyDecimals);
			result = result < CODMinFee ? CODMinFee : result;
			// A zero result is possible only when the minimum fee is zero or less; it is returned
			// as null, meaning no fee.
			if (result == 0) {
				return null;
			} else {
				return result;
			}
		}
		/// <summary>
		/// 计算保价手续费
		/// </summary>
		public Decimal? CalcInsuredFee(Decimal amount) {
			var result = Decimal.Round(amount * InsuredFeeRate, CommonSetting.Current.AutoCalcCurrencyDecimals);
			result = result < InsuredMinFee ? InsuredMinFee : result;
			if (result == 0) {
				return null;
			} else {
				return result;
			}
		}

		/// <summary>
		/// 当前实例
		/// </summary>
		public static OrderSetting Current {
			get {
				if (fCurrent == null) {
					fCurrent = NewInstance();
				}
				return fCurrent;
			}
		}
		/// <summary>
		/// 创建实例
		/// </summary>
		public static OrderSetting NewInstance() {
			var item = new OrderSetting();
			var svList = AppOnline.Current.OnlineSettingValueList.Items.ToList();
			SettingValue sv = null;

			sv = svList.Find(p => p.Code == "Setting_OrderNumberPrefixList");
			item.OrderNumberPrefixList = new List<string>();
			if (sv != null && !String.IsNullOrEmpty(sv.Value)) {
				// Values are stored one per line; splitting on both CR and LF and dropping empty
				// entries handles either line ending.
				var list = sv.Value.Split(new Char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var t in list) {
					if (!String.IsNullOrEmpty(t)) {
						item.OrderNumberPrefixList.Add(t);
					}
				}
			}

			sv = svList.Find(p => p.Code == "Setting_DefaultOrderNumberPrefix");
			item.DefaultOrderNumberPrefix = sv == null ? null : sv.Value;

			sv = svList.Find(p => p.Code == "Setting_OrderPickUp");
			item.PickUpType = sv == null ? null : sv.Value;

			sv = svList.Find(p => p.Code == "Setting_OrderSettlementType");
			item.SettlementType = sv == null ? null : sv.Value;


			sv = svList.Find(p => p.Code == "Setting_CODFeeRate");
			// A stored value that is not a valid decimal makes Convert.ToDecimal throw, so
			// NewInstance fails instead of using the default.
			item.CODFeeRate = sv == null ? 0.003M : Convert.ToDecimal(sv.Value);

			sv = svList.Find(p => p.Code == "Setting_CODMinFee");
			item.CODMinFee = sv == null ? 3 : Convert.ToDecimal(sv.Value);

			sv = svList.Find(p => p.Code == "Setting_InsuredFeeRate");
			item.InsuredFeeRate = sv == null ? 0.003M : Convert.ToDecimal(sv.Value);

			sv = svList.Find(p => p.Code == "Setting_InsuredMinFee");
			item.InsuredMinFee = sv == null ? 3 : Convert.ToDecimal(sv.Value);

			return item;
		}
	}
}
