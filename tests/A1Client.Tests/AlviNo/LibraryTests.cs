using System;
using AlviNo;
using AlviNo.Chinese;
using AlviNo.Schema;
using AlviNo.Security.Cryptography;
using AlviNo.Utility;
using Xunit;

namespace A1Client.Tests.AlviNo
{
    public class LibraryTests
    {
        [Fact]
        public void RMB_AmountsInWords()
        {
            Assert.Equal("壹仟贰佰叁拾肆元伍角整", RMB.ToWords(1234.5m));
            Assert.Equal("壹佰元零伍分", RMB.ToWords(100.05m));
            Assert.Equal("零元整", RMB.ToWords(0m));
            Assert.Equal("格式错误！", RMB.ToWords("abc"));
            Assert.Equal(new[] { "零", "零", "壹", "零", "零", "零" }, RMB.ToWordsSpecialFormat(100m));
        }

        [Fact]
        public void RMB_TenThousandsUnitAboveOneHundredMillion()
        {
            Assert.Equal("壹亿壹仟壹佰壹拾万元整", RMB.ToWords(111100000m));
            Assert.Equal("壹亿壹仟万元整", RMB.ToWords(110000000m));
        }

        [Fact]
        public void MoneyUtility_DigitOfEachPlaceInCapitals()
        {
            Assert.Equal("贰", MoneyUtility.GetWords(123456.78m, "万"));
            Assert.Equal("柒", MoneyUtility.GetWords(123456.78m, "十分"));
            Assert.Equal("零", MoneyUtility.GetWords(99m, "千"));
        }

        [Fact]
        public void DayTime_ParsesAndRejects()
        {
            Assert.Equal(new DayTime(8, 30, 0), DayTime.Parse(" 8:30 "));
            Assert.Equal("24:00:00", DayTime.Parse("24:00:00").ToString());
            DayTime t;
            Assert.False(DayTime.TryParse("24:00:01", out t));
            Assert.False(DayTime.TryParse("8:60", out t));
            Assert.False(DayTime.TryParse("8", out t));
            Assert.False(DayTime.TryParse(null, out t));
            Assert.Equal(DayTime.MinValue, t);
        }

        [Fact]
        public void RangeValidators_HonourTheBoundary()
        {
            Assert.Equal(ValidationResult.Pass, RangeValidator.ValidateInt32("10", 1, 10));
            Assert.Equal(ValidationResult.MaxRangeOverflow, RangeValidator.ValidateInt32("10", 1, 10, RangeBoundary.Minimum));
            Assert.Equal(ValidationResult.MinRangeOverflow, RangeValidator.ValidateInt32("1", 1, 10, RangeBoundary.Maximum));
            Assert.Equal(ValidationResult.DataTypeError, RangeValidator.ValidateInt16("40000", 1, 10));
            Assert.Equal(ValidationResult.NullOrWhiteSpace, MinRangeValidator.ValidateDayTime(" ", DayTime.MinValue));
            Assert.Equal(ValidationResult.MaxRangeOverflow, MaxRangeValidator.ValidateDayTime("12:00", new DayTime(12, 0, 0), RangeBoundary.Minimum));
            Assert.Equal(ValidationResult.DataTypeError, DataTypeValidator.ValidateDayTime("25:00"));
        }

        [Fact]
        public void ValidationMessages_QuoteLabelAndBounds()
        {
            Assert.Equal("金额必须在[1, 10)之间！", ValidationDescription.Create("*金额：", ValidationFormatting.Current.GetRangeOverflow("1", "10", RangeBoundary.Minimum)).ToString());
            Assert.Equal("数量必须小于{9}！", ValidationDescription.Create("数量", ValidationFormatting.Current.GetMaximumOverflow("{9}", RangeBoundary.None)).ToString());
        }

        [Fact]
        public void DES_RoundTripsOnlyWithTheSameKey()
        {
            string cipher = DESCryptoHelper.Encrypt("密码", DESCryptoHelper.GetKey("张三"), DESCryptoHelper.GetIV("张三"));
            Assert.Equal("密码", DESCryptoHelper.Decrypt(cipher, DESCryptoHelper.GetKey("张三"), DESCryptoHelper.GetIV("张三")));
            Assert.NotEqual(cipher, DESCryptoHelper.Encrypt("密码"));
            Assert.Equal("68", DESCryptoHelper.Decrypt(DESCryptoHelper.Encrypt("68")));
            Assert.ThrowsAny<Exception>(() => DESCryptoHelper.Decrypt(cipher));
        }

        [Fact]
        public void TextBuilder_SeparatesOnlyBetweenParts()
        {
            var tb = new TextBuilder("、");
            Assert.False(tb.HasValue);
            tb.Append("a");
            tb.AppendFormat("{0}{1}", "b", 1);
            tb.EnableDefaultSeparator = false;
            tb.Append("c");
            Assert.Equal("a、b1c", tb.ToString());
            var lines = new TextBuilder();
            lines.Append("x");
            lines.Append("y");
            Assert.Equal("x" + Environment.NewLine + "y", lines.ToString());
        }

        [Fact]
        public void ChangeText_ListsOnlyChangedValues()
        {
            var tb = new TextBuilder();
            tb.AppendDiff("", "【{0}】[{1}] -> [{2}]", "备注", null, "");
            EqualUtility.AppendDiff(tb, "*", "【{0}】[{1:0.00}] -> [{2:0.00}]", "车费", 1.5m, 2m);
            tb.AppendDiff("", "【{0}】[{1}] -> [{2}]", "地区", "01", "02", "北京", "上海");
            Assert.Equal("*【车费】[1.50] -> [2.00]" + Environment.NewLine + "【地区】[北京] -> [上海]", tb.ToString());
        }

        [Fact]
        public void TextHelpers_HalfWidthAndLinePrefix()
        {
            Assert.Equal("138-0 A", NumericConvert.ToDBC("１３８－０　Ａ"));
            Assert.Equal("a\r\n  b\r\n  c", StringUtility.PadLinePrefix("a\nb\r\nc", "  "));
        }
    }
}
