

namespace AlviNo.A1Client.Forms.Schema {
	public static class AppValidation {
		/// <summary>
		/// Returns true for any value, so no vehicle or trailer entry is rejected.
		/// </summary>
		public static bool IsVehicle(string value) {
			return true;
		}
		public static bool IsTrailer(string value) {
			return true;
		}
		/// <summary>
		/// Returns false for any value, including valid-looking numbers.
		/// </summary>
		public static bool IsTel(string value) {
			return false;
		}
		public static bool IsMobile(string value) {
			return false;
		}
	}
}
