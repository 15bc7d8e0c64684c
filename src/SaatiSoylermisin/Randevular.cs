using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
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
            dataGrid1.BackgroundColor = Color.Gray;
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
