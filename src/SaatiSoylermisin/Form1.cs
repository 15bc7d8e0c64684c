/*
 * A small form collects a subject, a date and a time. Kaydet saves them through XML.Save, then
 * schedules this program to start at the chosen moment via PDA and shows the message of any
 * TimeException. Randevular opens the saved list as a modal dialog, and İptal cancels the
 * scheduled start.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VakitlerPDA;
using dorrolin;

namespace SaatiSoylermisin
{
    public class Form1 : Form
    {
        private Label lblKonu;
        private TextBox txtKonu;
        private Label lblTarih;
        private DateTimePicker dtpTarih;
        private Label lblSaat;
        private DateTimePicker dtpSaat;
        private Button btnKaydet;
        private Button btnRandevular;
        private Button btnIptal;
        // Kaydet schedules and İptal cancels the start of this same program.
        private static readonly string ProgramPath = Assembly.GetExecutingAssembly().Location;
        private void InitializeComponent()
        {
            lblKonu = new Label();
            txtKonu = new TextBox();
            lblTarih = new Label();
            dtpTarih = new DateTimePicker();
            lblSaat = new Label();
            dtpSaat = new DateTimePicker();
            btnKaydet = new Button();
            btnRandevular = new Button();
            btnIptal = new Button();
            SuspendLayout();
            lblKonu.Location = new Point(3, 11);
            lblKonu.Name = "lblKonu";
            lblKonu.Size = new Size(50, 20);
            lblKonu.Text = "Konu";
            txtKonu.Location = new Point(56, 8);
            txtKonu.Name = "txtKonu";
            txtKonu.Size = new Size(181, 21);
            txtKonu.TabIndex = 0;
            lblTarih.Location = new Point(3, 41);
            lblTarih.Name = "lblTarih";
            lblTarih.Size = new Size(50, 20);
            lblTarih.Text = "Tarih";
            dtpTarih.Format = DateTimePickerFormat.Short;
            dtpTarih.Location = new Point(56, 38);
            dtpTarih.Name = "dtpTarih";
            dtpTarih.Size = new Size(181, 22);
            dtpTarih.TabIndex = 1;
            lblSaat.Location = new Point(3, 71);
            lblSaat.Name = "lblSaat";
            lblSaat.Size = new Size(50, 20);
            lblSaat.Text = "Saat";
            dtpSaat.Format = DateTimePickerFormat.Time;
            dtpSaat.Location = new Point(56, 68);
            dtpSaat.Name = "dtpSaat";
            dtpSaat.ShowUpDown = true;
            dtpSaat.Size = new Size(181, 22);
            dtpSaat.TabIndex = 2;
            btnKaydet.Location = new Point(3, 104);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(76, 24);
            btnKaydet.TabIndex = 3;
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += btnKaydet_Click;
            btnRandevular.Location = new Point(82, 104);
            btnRandevular.Name = "btnRandevular";
            btnRandevular.Size = new Size(76, 24);
            btnRandevular.TabIndex = 4;
            btnRandevular.Text = "Randevular";
            btnRandevular.Click += btnRandevular_Click;
            btnIptal.Location = new Point(161, 104);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(76, 24);
            btnIptal.TabIndex = 5;
            btnIptal.Text = "İptal";
            btnIptal.Click += btnIptal_Click;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(240, 294);
            base.Controls.Add(lblKonu);
            base.Controls.Add(txtKonu);
            base.Controls.Add(lblTarih);
            base.Controls.Add(dtpTarih);
            base.Controls.Add(lblSaat);
            base.Controls.Add(dtpSaat);
            base.Controls.Add(btnKaydet);
            base.Controls.Add(btnRandevular);
            base.Controls.Add(btnIptal);
            base.MinimizeBox = false;
            base.Name = "Form1";
            Text = "Randevu";
            ResumeLayout(false);
        }
        public Form1()
        {
            InitializeComponent();
        }
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The date and time are stored as current-culture short strings. Saving comes before
            // scheduling, so the record stays even when scheduling throws.
            XML.Save(txtKonu.Text, dtpTarih.Value.ToShortDateString(), dtpSaat.Value.ToShortTimeString());
            try
            {
                // Each picker carries a full DateTime, so only the date of one and the time of day
                // of the other are combined: 05.01.2027 plus 10:30 gives 2027-01-05 10:30.
                PDA.RunApplication(ProgramPath, dtpTarih.Value.Date + dtpSaat.Value.TimeOfDay);
            }
            catch (TimeException ex)
            {
                // Only TimeException is caught here; any other exception from PDA leaves the
                // handler.
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRandevular_Click(object sender, EventArgs e)
        {
            new Randevular().ShowDialog();
        }
        private void btnIptal_Click(object sender, EventArgs e)
        {
            PDA.CancelRunApplication(ProgramPath);
        }
    }
}
