using System.Text.RegularExpressions;

namespace AlviNo.A1Client.Forms.Schema {
	public static class AppValidation {
		private const string Province = "[京津沪渝冀豫云辽黑湘皖鲁新苏浙赣鄂桂甘晋蒙陕吉闽贵粤青藏川宁琼]";

		/// <summary>
		/// 大陆车牌：省份简称、发牌机关字母，再 5 位（新能源 6 位）字母或数字（不含 I、O），如 浙A12345。
		/// </summary>
		public static bool IsVehicle(string value) {
			return Regex.IsMatch(value ?? "", "^" + Province + "[A-Z][A-HJ-NP-Z0-9]{5,6}$");
		}
		/// <summary>
		/// 挂车牌：省份简称、发牌机关字母、4 位字母或数字，以“挂”结尾，如 浙A1234挂。
		/// </summary>
		public static bool IsTrailer(string value) {
			return Regex.IsMatch(value ?? "", "^" + Province + "[A-Z][A-HJ-NP-Z0-9]{4}挂$");
		}
		/// <summary>
		/// 带区号的固定电话：0 开头的 3～4 位区号（可接“-”）与 7～8 位号码，如 0571-88886666。
		/// </summary>
		public static bool IsTel(string value) {
			return Regex.IsMatch(value ?? "", @"^0\d{2,3}-?\d{7,8}$");
		}
		/// <summary>
		/// 手机号：1 开头、第二位 3～9 的 11 位数字。
		/// </summary>
		public static bool IsMobile(string value) {
			return Regex.IsMatch(value ?? "", @"^1[3-9]\d{9}$");
		}
	}
}
