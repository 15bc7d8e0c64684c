/*
 * Tests the PDA scheduler, the TimeUtilities clock setter, XML.Save and both forms against the
 * real outbox/Randevular.xml next to the program assembly. Each test starts with that file
 * removed, and Saved flattens the file into one line of text so that whole contents can be
 * compared.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using SaatiSoylermisin;
using VakitlerPDA;
using dorrolin;
using Xunit;

// The tests share outbox/Randevular.xml beside the program, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SaatiSoylermisinTests
{
    static readonly string Program = typeof(Form1).Assembly.Location;
    static readonly string SavedFile = Path.Combine(Path.GetDirectoryName(Program), "outbox", "Randevular.xml");

    public SaatiSoylermisinTests()
    {
        // Removing the file first means Save has to create it, and the Randevular form starts with
        // nothing to list.
        File.Delete(SavedFile);
    }

    static string Saved()
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(SavedFile);
        // The root name is followed by every child as name=text, so after one save the result
        // reads "Randevu: Konu=Dişçi Tarih=05.01.2027 Saat=10:30". Later saves add their children
        // to the same root.
        return doc.DocumentElement.Name + ": " + string.Join(" ",
            doc.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n => n.Name + "=" + n.InnerText));
    }

    [Fact]
    public void PdaSchedulesAndCancelsTheProgram()
    {
        Assert.True(PDA.RunApplication(Program, new DateTime(2027, 1, 5, 10, 30, 0)));
        Assert.True(PDA.CancelRunApplication(Program));
        // An empty program path is refused, and the error arrives as a TimeException with this
        // message rather than as a false return.
        Assert.Equal("Hata Oluştu: 87", Assert.Throws<TimeException>(() => PDA.RunApplication("", DateTime.Now)).Message);
    }

    [Fact]
    public void TimeUtilitiesSetsTheDeviceClockAndReportsARefusedTime()
    {
        Assert.True(TimeUtilities.SetLocalDeviceTime(new DateTime(2027, 2, 28, 8, 0, 0)));
        // A year of 1600 is refused, and the message ends in the same code as the empty-path
        // failure above.
        Assert.EndsWith("87", Assert.Throws<TimeException>(() => TimeUtilities.SetLocalDeviceTime(new DateTime(1600, 1, 1))).Message);
    }

    [Fact]
    public void SaveCreatesTheFileBesideTheProgramThenAppends()
    {
        XML.Save("Dişçi", "05.01.2027", "10:30");
        Assert.Equal("Randevu: Konu=Dişçi Tarih=05.01.2027 Saat=10:30", Saved());
        XML.Save("Berber", "06.01.2027", "11:00");
        Assert.Equal("Randevu: Konu=Dişçi Tarih=05.01.2027 Saat=10:30 Konu=Berber Tarih=06.01.2027 Saat=11:00", Saved());
    }

    [Fact]
    public void KaydetSavesTheAppointment()
    {
        // The saat value has a different date from tarih, so only its time of day can reach the
        // saved Saat.
        DateTime tarih = new DateTime(2027, 1, 5), saat = new DateTime(2027, 1, 1, 10, 30, 0);
        using (Form1 form = new Form1())
        {
            form.Show();
            form.Controls["txtKonu"].Text = "Dişçi";
            ((DateTimePicker)form.Controls["dtpTarih"]).Value = tarih;
            ((DateTimePicker)form.Controls["dtpSaat"]).Value = saat;
            ((Button)form.Controls["btnKaydet"]).PerformClick();
        }
        // The expected text uses the same culture formatting as Form1, so the check holds under
        // any culture.
        Assert.Equal("Randevu: Konu=Dişçi Tarih=" + tarih.ToShortDateString() + " Saat=" + saat.ToShortTimeString(), Saved());
    }

    [Fact]
    public void RandevularListsTheSavedAppointment()
    {
        using (Randevular form = new Randevular())
        {
            form.Show();
            Assert.False(form.IsDisposed);
            // With no saved file the form stays open and its grid has no data source.
            Assert.Null(((DataGrid)form.Controls["dataGrid1"]).DataSource);
        }
        XML.Save("Dişçi", "05.01.2027", "10:30");
        using (Randevular form = new Randevular())
        {
            form.Show();
            // After one save the grid is bound to a DataTable named after the root element, with
            // one row whose columns are the saved child elements.
            DataTable table = (DataTable)((DataGrid)form.Controls["dataGrid1"]).DataSource;
            Assert.Equal("Randevu", table.TableName);
            Assert.Equal("Dişçi", table.Rows[0]["Konu"]);
            Assert.Equal("05.01.2027", table.Rows[0]["Tarih"]);
        }
    }
}
