/*
 * Sets the device clock and schedules application launches by handing native calls a SystemTime
 * record built from a DateTime. SystemTime keeps eight short fields in the order of the Win32
 * SYSTEMTIME structure and converts to and from DateTime. TimeUtilities builds one and passes it
 * by reference to NativeTimeMethods, throwing TimeException with the last Win32 error code when a
 * call reports failure.
 */
using System;
using System.Runtime.InteropServices;
namespace VakitlerPDA
{
    public struct SystemTime
    {
        /// <summary>
        /// Field order defines the marshaled layout, so reordering these would shift every value
        /// the native side reads.
        /// </summary>
        private short m_year;
        private short m_month;
        private short m_dayOfWeek;
        private short m_day;
        private short m_hour;
        private short m_minute;
        private short m_second;
        private short m_milliseconds;
        public short Year => m_year;
        public short Month => m_month;
        public short DayOfWeek => m_dayOfWeek;
        public short Day => m_day;
        public short Hour => m_hour;
        public short Minute => m_minute;
        public short Second => m_second;
        public short Milliseconds => m_milliseconds;
        public DateTime DateTime
        {
            get
            {
                return ConvertToDateTime();
            }
            set
            {
                ConvertFromDateTime(value);
            }
        }
        /// <summary>
        /// Each of these rebuilds a DateTime through the getter, so they share its loss of
        /// milliseconds.
        /// </summary>
        public int DayOfYear => DateTime.DayOfYear;
        public long Ticks => DateTime.Ticks;
        public TimeSpan TimeOfDay => DateTime.TimeOfDay;
        public SystemTime(DateTime value)
        {
            // A struct constructor must assign every field before calling an instance method,
            // hence the default assignment first.
            this = default(SystemTime);
            ConvertFromDateTime(value);
        }
        private void ConvertFromDateTime(DateTime value)
        {
            m_year = (short)value.Year;
            m_month = (short)value.Month;
            // The DayOfWeek enum maps Sunday to 0 through Saturday to 6.
            m_dayOfWeek = (short)value.DayOfWeek;
            m_day = (short)value.Day;
            m_hour = (short)value.Hour;
            m_minute = (short)value.Minute;
            m_second = (short)value.Second;
            m_milliseconds = (short)value.Millisecond;
        }
        private DateTime ConvertToDateTime()
        {
            // Milliseconds and day of week are not passed back, so 10:15:30.250 returns as
            // 10:15:30.000; a default value with month 0 makes this constructor throw.
            return new DateTime(m_year, m_month, m_day, m_hour, m_minute, m_second);
        }
    }
    public static class TimeUtilities
    {
        public static bool SetLocalDeviceTime(DateTime value)
        {
            SystemTime s = new SystemTime(value);
            bool flag = NativeTimeMethods.SetLocalTime(ref s);
            // Because false throws, a returned value is always true.
            if (!flag)
            {
                throw new TimeException("Hata Oluştu: " + Marshal.GetLastWin32Error());
            }
            return flag;
        }
        public static bool RunApplication(string application, DateTime value)
        {
            SystemTime s = new SystemTime(value);
            bool flag = NativeTimeMethods.CeRunAppAtTime(application, ref s);
            if (!flag)
            {
                throw new TimeException("Hata Oluştu: " + Marshal.GetLastWin32Error());
            }
            return flag;
        }
        public static bool CancelRunApplication(string application)
        {
            // Unlike the methods above, a false result is returned rather than thrown.
            return NativeTimeMethods.CeRunAppAtTime(application, null);
        }
    }
    public class TimeException : Exception
    {
        public TimeException()
        {
        }
        public TimeException(string message) : base(message)
        {
        }
        public TimeException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
