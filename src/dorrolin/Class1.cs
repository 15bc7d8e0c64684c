/*
 * Schedules or cancels a timed application launch through the native CeRunAppAtTime wrapper, and
 * keeps three-string records in Randevular.xml inside an outbox folder next to the running
 * assembly. Save finds that folder with GetFilePath, creates it if absent, then writes a new
 * document or appends to the existing one, reporting failures by message box instead of throwing.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml;
using VakitlerPDA;
using System.Reflection;
using System.IO;

namespace dorrolin
{
    public class PDA
    {
        /// <summary>
        /// Converts the DateTime to a SystemTime for the native call; since failure throws
        /// TimeException carrying the Win32 error code, a returned value is always true.
        /// </summary>
        public static bool RunApplication(string application, DateTime value)
        {

            SystemTime st = new SystemTime(value);
            bool b = NativeTimeMethods.CeRunAppAtTime(application, ref st);

            if (b == false)
            {
                // Valid because the import sets SetLastError.
                int error = Marshal.GetLastWin32Error();
                throw new TimeException("Hata Oluştu: " + error);
            }

            return b;
        }

        public static bool CancelRunApplication(string application)
        {

            // A null time makes CeRunAppAtTime drop any pending scheduled start for this
            // application; the native result is returned without an error lookup.
            bool b = NativeTimeMethods.CeRunAppAtTime(application, null);
            return b;
        }
    }

    public class XML
    {

        /// <summary>
        /// Takes the executing assembly's CodeBase URI as a local path and returns its directory,
        /// to which Save appends the outbox folder name.
        /// </summary>
        public static string GetFilePath()
        {
            //dizin yolunu alır..
            string Loc = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            
            return Loc;
        }

        public static void Save(string _Konu, string _Tarih, string _Saat)
        {
            string FilePath = GetFilePath();
            string FileName = "Randevular.xml";

            //Dizin yoksa oluşturur..
            try
            {
                // The working directory changes only when the folder already existed; after a
                // directory error Save still continues to the file step.
                if (Directory.Exists(FilePath + "\\outbox") == false)
                {
                    //yoksa oluştur...
                    Directory.CreateDirectory(FilePath + "\\outbox");
                }
                else
                {
                    //varsa dizine giriş yapar..
                    Directory.SetCurrentDirectory(FilePath + "\\outbox");
                }
            }
            catch
            {
                MessageBox.Show("Dizin hatası");
            }


            //Eğer xml dökümanı yoksa..
            try
            {
                // A new file gets root Randevu with one Konu, Tarih and Saat child;
                // WriteEndDocument closes the open root.
                if (File.Exists(FilePath + "\\outbox\\" + FileName) == false)
                {
                    //xml dökümanı oluşturur ve geçerli bilgileri içerisine yerleştirir..
                    XmlTextWriter writer = new XmlTextWriter(FilePath + "\\outbox\\" + FileName, System.Text.Encoding.UTF8);
                    writer.Formatting = Formatting.Indented;

                    writer.WriteStartDocument();
                    writer.WriteStartElement("Randevu");
                    writer.WriteElementString("Konu", _Konu);
                    writer.WriteElementString("Tarih", _Tarih);
                    writer.WriteElementString("Saat", _Saat);
                    writer.WriteEndDocument();

                    writer.Close();
                }
                else
                {
                    //eğer xml document i varsa child oluşturur ve bilgileri içine yerleştirir..

                    XmlDocument doc = new XmlDocument();
                    doc.Load(FilePath + "\\outbox\\" + FileName);

                    XmlElement element = doc.CreateElement("Konu");
                    XmlText text = doc.CreateTextNode(_Konu);
                    // Each text node goes to LastChild, the element just appended, so repeated
                    // saves add flat sibling triples under the root rather than grouped records.
                    doc.DocumentElement.AppendChild(element);
                    doc.DocumentElement.LastChild.AppendChild(text);


                    XmlElement element2 = doc.CreateElement("Tarih");
                    XmlText text2 = doc.CreateTextNode(_Tarih);
                    doc.DocumentElement.AppendChild(element2);
                    doc.DocumentElement.LastChild.AppendChild(text2);


                    XmlElement element3 = doc.CreateElement("Saat");
                    XmlText text3 = doc.CreateTextNode(_Saat);
                    doc.DocumentElement.AppendChild(element3);
                    doc.DocumentElement.LastChild.AppendChild(text3);


                    doc.Save(FilePath + "\\outbox\\" + FileName);


                }
            }
            catch
            {
                MessageBox.Show("Randevu bilgisi oluşurulamadı..");
            }
        }
    }
}
