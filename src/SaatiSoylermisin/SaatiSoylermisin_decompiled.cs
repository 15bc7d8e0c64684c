using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace SaatiSoylermisin
{
    public class Randevular : Form
    {
        private IContainer components;
        private DataGrid dataGrid1;
        private DataSet smsListDS;
        private DataView dv;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            dataGrid1 = new DataGrid();
            SuspendLayout();
            dataGrid1.BackgroundColor = Color.FromArgb(0x80, 0x80, 0x80);
            dataGrid1.Dock = DockStyle.Fill;
            dataGrid1.Location = new Point(0, 0);
            dataGrid1.Name = "dataGrid1";
            dataGrid1.Size = new Size(240, 294);
            dataGrid1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            base.ClientSize = new Size(240, 294);
            base.Controls.Add(dataGrid1);
            base.MinimizeBox = false;
            base.Name = "Randevular";
            Text = "Randevular";
            base.Load += Randevular_Load;
            ResumeLayout(false);
        }
        public Randevular()
        {
            InitializeComponent();
        }
        private void Randevular_Load(object sender, EventArgs e)
        {
            string FileDir = dorrolin.XML.GetFilePath() + "\\outbox\\";
            string FileName = "Randevular.xml";
            string Path = FileDir + FileName;
            DataSet ds = new DataSet();
            // Before the first save there is no file, and the list stays empty. A malformed file
            // throws here, and Load does not catch it.
            if (!System.IO.File.Exists(Path))
            {
                return;
            }
            ds.ReadXml(Path);
            // For one appointment ReadXml infers a single table, Randevu; for several, one table
            // for each repeated field, the first being Konu. The style below applies only if this
            // table is named "Randevu".
            dataGrid1.DataSource = ds.Tables[0];
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = "Randevu";
            DataGridColumnStyle col1 = new DataGridTextBoxColumn();
            col1.MappingName = "Konu";
            col1.HeaderText = "Konu";
            tableStyle.GridColumnStyles.Add(col1);
            DataGridColumnStyle col2 = new DataGridTextBoxColumn();
            col2.MappingName = "Tarih";
            col2.HeaderText = "Tarih";
            // Tarih fills the rest of the form. For example, with a 240 form width and an 80 Konu
            // column, it is 240 - 80 - 37 = 123.
            col2.Width = Width - col1.Width - 37;
            tableStyle.GridColumnStyles.Add(col2);
            dataGrid1.TableStyles.Add(tableStyle);
        }
    }
}
namespace VakitlerPDA
{
    /// <summary>
    /// Field order and the eight 16-bit fields match the Win32 SYSTEMTIME layout, because the
    /// struct is passed by ref to native time calls. Reordering or retyping a field corrupts the
    /// native time.
    /// </summary>
    public struct SystemTime
    {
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
        public int DayOfYear => DateTime.DayOfYear;
        public long Ticks => DateTime.Ticks;
        public TimeSpan TimeOfDay => DateTime.TimeOfDay;
        public SystemTime(DateTime value)
        {
            // The struct must be fully assigned before an instance method can run in its
            // constructor.
            this = default(SystemTime);
            ConvertFromDateTime(value);
        }
        private void ConvertFromDateTime(DateTime value)
        {
            m_year = (short)value.Year;
            m_month = (short)value.Month;
            m_dayOfWeek = (short)value.DayOfWeek;
            m_day = (short)value.Day;
            m_hour = (short)value.Hour;
            m_minute = (short)value.Minute;
            m_second = (short)value.Second;
            m_milliseconds = (short)value.Millisecond;
        }
        private DateTime ConvertToDateTime()
        {
            // Milliseconds and day of week are dropped. An all-default struct (year 0, month 0)
            // throws ArgumentOutOfRangeException here, and so do DayOfYear, Ticks and TimeOfDay.
            return new DateTime((int)m_year, (int)m_month, (int)m_day, (int)m_hour, (int)m_minute, (int)m_second);
        }
    }
    public static class TimeUtilities
    {
        public static bool SetLocalDeviceTime(DateTime value)
        {
            SystemTime s = new SystemTime(value);
            bool flag;
            flag = NativeTimeMethods.SetLocalTime(ref s);
            if (!flag)
            {
                // The error code is read right after the failed call, before another call can
                // replace it.
                int i = Marshal.GetLastWin32Error();
                throw new TimeException("Hata Oluştu: " + i.ToString());
            }
            // This is always true, since a false result has already thrown.
            return flag;
        }
        public static bool RunApplication(string application, DateTime value)
        {
            SystemTime s = new SystemTime(value);
            bool flag;
            flag = NativeTimeMethods.CeRunAppAtTime(application, ref s);
            if (!flag)
            {
                int i = Marshal.GetLastWin32Error();
                throw new TimeException("Hata Oluştu: " + i.ToString());
            }
            return flag;
        }
        /// <summary>
        /// A null time cancels the schedule. Unlike RunApplication, a failure here returns false
        /// instead of throwing.
        /// </summary>
        public static bool CancelRunApplication(string application)
        {
            return NativeTimeMethods.CeRunAppAtTime(application, (byte[])null);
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
namespace SaatiSoylermisin.Properties
{
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        internal Resources()
        {
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    object temp = resourceMan = new ResourceManager("SaatiSoylermisin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
