/*
 * Holds twelve function code string constants; each constant's value is exactly the same text as
 * its name. Some carry a suffix such as Confirm or Collect after the numeric part.
 */
namespace AlviNo.A1Client.Forms.Schema
{
    public static class AppFunction
    {
        public const string F301010 = "F301010";
        public const string F101025 = "F101025";
        public const string F101027 = "F101027";
        public const string F201015 = "F201015";
        public const string F201017 = "F201017";
        public const string F301044 = "F301044";
        public const string F301046 = "F301046";
        public const string F301031Confirm = "F301031Confirm";
        public const string F301013Confirm = "F301013Confirm";
        public const string F301013Collect = "F301013Collect";
        public const string F301098 = "F301098";
        public const string F201066 = "F201066";
    }
}
