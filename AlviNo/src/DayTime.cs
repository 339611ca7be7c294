/*
 * Represents a time of day as whole seconds from midnight, from 0 to 86400 inclusive, keeping
 * hour, minute and second alongside the total. Both constructors check their ranges and fill all
 * four fields. Addition and subtraction go through the seconds constructor, so any result outside
 * that range throws. Equality, ordering, comparison and hashing all use the seconds total alone.
 */
using System;

namespace AlviNo
{
    /// <summary>
    /// 每天时间
    /// </summary>
    public partial struct DayTime
    {
        /// <summary>
        /// MinValue is 00:00:00 and MaxValue is 24:00:00, so the end of a day can be represented.
        /// default(DayTime) has every field zero and equals MinValue.
        /// </summary>
        static DayTime()
        {
            MaxValue = new DayTime(24, 0, 0);
            MinValue = new DayTime(0, 0, 0);
        }

        public DayTime(int ticks)
        {
            if (ticks < 0)
            {
                throw new System.ArgumentOutOfRangeException("ticks 不能小于 0。");
            }
            if (ticks > 24 * 60 * 60)
            {
                throw new System.ArgumentOutOfRangeException("ticks 不能大于 86400。");
            }

            // Splits the seconds, e.g. 3725 gives hour 1, minute 62 % 60 = 2 and second 5, while
            // 86400 gives 24:00:00.
            this.fHour = ticks / 3600;
            this.fMinute = ticks / 60 % 60;
            this.fSecond = ticks % 60;
            this.fTicks = ticks;
        }

        public DayTime(int hour, int minute, int second)
        {
            if (hour < 0)
            {
                throw new System.ArgumentOutOfRangeException("hour 不能小于 0。");
            }
            // Hour 24 passes this check; the total check below then allows only 24:00:00.
            if (hour > 24)
            {
                throw new System.ArgumentOutOfRangeException("hour 不能大于 24。");
            }
            if (minute < 0)
            {
                throw new System.ArgumentOutOfRangeException("minute 不能小于 0。");
            }
            if (minute > 59)
            {
                throw new System.ArgumentOutOfRangeException("minute 不能大于 59。");
            }
            if (second < 0)
            {
                throw new System.ArgumentOutOfRangeException("second 不能小于 0。");
            }
            if (second > 59)
            {
                throw new System.ArgumentOutOfRangeException("second 不能大于 59。");
            }
            this.fHour = hour;
            this.fMinute = minute;
            this.fSecond = second;
            this.fTicks = (hour * 60 + minute) * 60 + second;
            // This catches hour 24 with nonzero minutes or seconds, e.g. 24:00:01 totals 86401.
            if (this.fTicks > 24 * 60 * 60)
            {
                throw new System.ArgumentOutOfRangeException("指定的小时、分、秒的计算的值 不能大于 86400。");
            }
        }

        public static DayTime operator +(DayTime t1, DayTime t2)
        {
            // 20:00 + 5:00 totals 90000 seconds and throws rather than wrapping past midnight.
            return new DayTime(t1.Ticks + t2.Ticks);
        }
        public static DayTime operator -(DayTime t1, DayTime t2)
        {
            // A negative difference, such as 1:00 minus 2:00, also throws.
            return new DayTime(t1.Ticks - t2.Ticks);
        }

        public static bool operator ==(DayTime t1, DayTime t2)
        {
            return t1.Ticks == t2.Ticks;
        }
        public static bool operator !=(DayTime t1, DayTime t2)
        {
            return t1.Ticks != t2.Ticks;
        }
        public static bool operator <(DayTime t1, DayTime t2)
        {
            return t1.Ticks < t2.Ticks;
        }
        public static bool operator <=(DayTime t1, DayTime t2)
        {
            return t1.Ticks <= t2.Ticks;
        }
        public static bool operator >(DayTime t1, DayTime t2)
        {
            return t1.Ticks > t2.Ticks;
        }
        public static bool operator >=(DayTime t1, DayTime t2)
        {
            return t1.Ticks >= t2.Ticks;
        }

        public static readonly DayTime MaxValue;
        public static readonly DayTime MinValue;

        private int fHour;
        public int Hour
        {
            get { return this.fHour; }
        }

        private int fMinute;
        public int Minute
        {
            get { return this.fMinute; }
        }

        private int fSecond;
        public int Second
        {
            get { return this.fSecond; }
        }

        private int fTicks;
        public int Ticks
        {
            get { return this.fTicks; }
        }

        public static bool TryParse(string s, out DayTime result)
        {
            // When the method returns false, result stays at MinValue.
            result = MinValue;

            try
            {
                result = DayTime.Parse(s);
                return true;
            }
            catch (System.ArgumentNullException)
            {
                return false;
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch
            {
                // Any other exception from Parse propagates unchanged.
                throw;
            }
        }

        public static int Compare(DayTime t1, DayTime t2)
        {
            return t1.CompareTo(t2);
        }

        public int CompareTo(DayTime value)
        {
            if (this < value)
            {
                return -1;
            }
            if (this == value)
            {
                return 0;
            }
            return 1;
        }

        public int CompareTo(object value)
        {
            // A null value sorts before any DayTime, and an object of another type is rejected.
            if (value == null)
            {
                return 1;
            }
            if (!(value is DayTime))
            {
                throw new ArgumentException("参数 value 的类型错误！");
            }
            DayTime t2 = (DayTime)value;
            return this.CompareTo(t2);
        }

        public bool Equals(DayTime value)
        {
            return this == value;
        }

        public override bool Equals(object value)
        {
            if (value == null)
            {
                return false;
            }
            if (!(value is DayTime))
            {
                return false;
            }
            DayTime t2 = (DayTime)value;
            return this.Equals(t2);
        }

        public static bool Equals(DayTime t1, DayTime t2)
        {
            return t1.Equals(t2);
        }

        public override int GetHashCode()
        {
            // Hashes the seconds total, matching the equality used by == and Equals.
            return this.Ticks.GetHashCode();
        }
    }
}
