/*
 * Reads weights from a serial-port scale and exports product records to a file that a separate
 * helper program loads into the scale. The constructor sets up the port and, for TTB15, Cas and
 * CasPD2, hooks a handler that appends incoming text to ReceiveData. KgVerisi sets the line
 * settings, then veriAl opens the port, reads a reply in a way that depends on the scale type, and
 * closes the port; the text is turned into a decimal. VeriGonder queries products for a store,
 * writes one line per product, yields each barcode, and then starts the helper program.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LorneRex.Database
{

    public class YonetimTerazi
    {
        /// <summary>
        /// Text gathered by the DataReceived handler; veriAl sets it to null before each open, and
        /// the CasPD2 and fallback branches poll it.
        /// </summary>
        private string ReceiveData;
        private SerialPort _serial = null;
        /// <summary>
        /// Null when the constructor got null; every other method then dereferences it, so a
        /// non-null TeraziTanim is a precondition.
        /// </summary>
        private TeraziTanim terazi = null;
        public YonetimTerazi(TeraziTanim _terazi)
        {
            if (_terazi != null)
            {
                _serial = new System.IO.Ports.SerialPort();
                if (_terazi.TeraziPort != null)
                    _serial.PortName = _terazi.TeraziPort;
                // A ReadLine that sees no complete line within 3 s throws TimeoutException, which
                // veriAl catches.
                _serial.ReadTimeout = 3000;
                _serial.WriteTimeout = 3000;
                terazi = _terazi;
                // Densi and SnowRex get no handler and read with ReadLine only; Cas has its
                // handler removed again in veriAl.
                switch (terazi.TeraziTipi)
                {
                    case Teraziler.TTB15:
                    case Teraziler.Cas:
                    case Teraziler.CasPD2:
                        _serial.DataReceived += _serial_DataReceived;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on a SerialPort worker thread and takes whatever is buffered, so a reply may arrive
        /// in several pieces that are joined here.
        /// </summary>
        void _serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var mainSerial = sender as SerialPort;
            if (mainSerial.IsOpen)
            {
                ReceiveData += mainSerial.ReadExisting();
            }
        }

        /// <summary>
        /// True when any character is neither a digit nor a comma; the count is turned into a bool,
        /// so "1,25kg" gives 2, which is true. Empty input gives false.
        /// </summary>
        bool HarfKontrol(string filtre)
        {
            return Convert.ToBoolean(filtre.ToCharArray().Where(x => !Char.IsNumber(x) && x != ',').Count());
        }

        /// <summary>
        /// Keeps only digits and commas, so "+001,250kg" becomes "001,250"; signs and spaces are
        /// lost.
        /// </summary>
        string HarfTemizle(string filtre)
        {
            if (HarfKontrol(filtre))
            {
                StringBuilder sbText = new StringBuilder();
                sbText.Append(filtre.ToCharArray().Where(x => Char.IsNumber(x) || x == ',').ToArray());
                return sbText.ToString();
            }
            return filtre;
        }

        /// <summary>
        /// Must run before the port opens; all five known types use 9600 8N1, and other types keep
        /// the port defaults.
        /// </summary>
        void initSettings()
        {
            switch (terazi.TeraziTipi)
            {
                case Teraziler.TTB15:
                case Teraziler.Cas:
                case Teraziler.Densi:
                case Teraziler.SnowRex:
                case Teraziler.CasPD2:
                    {
                        _serial.BaudRate = 9600;
                        _serial.DataBits = 8;
                        _serial.StopBits = StopBits.One;
                        _serial.Parity = Parity.None;
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the raw reply text, or "" when nothing usable arrived or any step threw.
        /// </summary>
        string veriAl()
        {
            string receivedData = "";
            try
            {

                if (_serial.IsOpen)
                    receivedData = _serial.ReadLine();
                else
                {
                    // ReadExisting in the handler would take bytes from the same buffer, and
                    // ReadLine would then not see them.
                    if (terazi.TeraziTipi == Teraziler.Cas)
                        _serial.DataReceived -= _serial_DataReceived;
                    // Clears earlier text so the polling below only sees the reply to this
                    // request.
                    ReceiveData = null;
                    _serial.Open();
                    if (_serial.IsOpen)
                    {
                        if (terazi.TeraziTipi == Teraziler.Cas)
                        {
                            receivedData = _serial.ReadLine();
                        }
                        else if (terazi.TeraziTipi == Teraziler.Densi)
                        {
                            // The counter is checked before it is increased, so up to six lines
                            // are read before the message is shown.
                            int sayac = 0;
                            string receivedDataDensi = "";
                            while (true)
                            {
                                receivedDataDensi = _serial.ReadLine();
                                // Needs a stable gross reading in kg. The 8 characters from index
                                // 5 follow the "ST,GS" prefix only when that prefix starts the
                                // line.
                                if (receivedDataDensi.IndexOf("ST,GS") > -1 && receivedDataDensi.IndexOf(",kg") > -1)
                                {
                                    receivedData = receivedDataDensi.Substring(5, 8).Replace('.', ',').Trim();
                                    break;
                                }
                                else if (sayac == 5)
                                {
                                    MessageBox.Show("Terazi ile iletişim kurulamadı !");
                                    break;
                                }
                                sayac++;
                            }
                        }
                        else if (terazi.TeraziTipi == Teraziler.SnowRex)
                        {
                            int sayac = 0;
                            string receivedDataSnowRex = "";
                            while (true)
                            {
                                receivedDataSnowRex = _serial.ReadLine();
                                // Example: the 12-character line "    1.250 kg" gives "    1.250
                                // ", which becomes "1,250" after the comma swap and Trim.
                                if (receivedDataSnowRex.IndexOf("kg") > -1 && receivedDataSnowRex.Length == 12)
                                {
                                    receivedData = receivedDataSnowRex.Substring(0, receivedDataSnowRex.IndexOf("kg")).Replace('.', ',').Trim();
                                    break;
                                }
                                else if (sayac == 5)
                                {
                                    MessageBox.Show("Terazi ile iletişim kurulamadı !");
                                    break;
                                }
                                sayac++;
                            }
                        }
                        else if (terazi.TeraziTipi == Teraziler.CasPD2)
                        {
                            int sayac = 0;
                            while (true)
                            {
                                // Sends "$" without a newline and waits 500 ms for the handler.
                                // The reply counts once a carriage return has come, and only the
                                // text before it is kept. That makes at most six requests over
                                // about 3 s.
                                _serial.Write("$");
                                System.Threading.Thread.Sleep(500);
                                if (!string.IsNullOrEmpty(ReceiveData) && ReceiveData.IndexOf("\r") > -1)
                                {
                                    receivedData = ReceiveData.Substring(0, ReceiveData.IndexOf("\r"));
                                    break;
                                }
                                else if (sayac == 5)
                                {
                                    MessageBox.Show("Terazi ile iletişim kurulamadı !");
                                    break;
                                }
                                sayac++;
                            }
                        }
                        else
                        {
                            int sayac = 0;
                            while (true)
                            {
                                // TTB15 and any other type end up here: the request has a newline,
                                // and the whole buffer, carriage return included, is returned for
                                // KgVerisi to parse.
                                _serial.WriteLine("$");
                                System.Threading.Thread.Sleep(500);
                                if (!string.IsNullOrEmpty(ReceiveData) && ReceiveData.IndexOf("\r") > -1)
                                {
                                    receivedData = ReceiveData;
                                    break;
                                }
                                else if (sayac == 5)
                                {
                                    MessageBox.Show("Terazi ile iletişim kurulamadı !");
                                    break;
                                }
                                sayac++;
                            }
                        }
                    }
                }
                // The port is closed after every read, so each KgVerisi call reopens it.
                _serial.Close();
            }
            catch (Exception)
            {
                // Open failures, timeouts and write errors all end here; receivedData keeps any
                // value set before the throw, usually "".
                _serial.Close();
            }
            return receivedData;
        }

        /// <summary>
        /// An iterator, so nothing runs until the caller enumerates. The first item is either a
        /// settings error message, after which enumeration ends, or a barcode. The helper program
        /// starts only after the last barcode has been consumed.
        /// </summary>
        public IEnumerable<string> VeriGonder(string magazaID)
        {
            if (string.IsNullOrEmpty(terazi.DosyaYolu))
            {
                yield return "Terazi dosyası oluşturulacak yolu ayarlardan belirtin";
                yield break;
            }
            if (!File.Exists(terazi.YardimciProgramYolu))
            {
                yield return "Terazi dosyasını içeri alacak program yolunu ayarlardan belirtin";
                yield break;
            }
            using (var context = new FSContext())
            {
                // Products count only when the first two barcode characters match one of these
                // flags, the barcode is shorter than 10 characters, and its depot equals magazaID.
                var tipler = context.BarkodTipleri.Select(x => x.bayrak).ToList();
                var urunler = (from s in context.Stoklar
                               join b in context.Barkodlar on s.kod equals b.stokkodu
                               where tipler.Contains(b.barkodu.Substring(0, 2)) && b.barkodu.Length < 10 && b.depono == magazaID.ToString()
                               select new { s, b }).Select(x => new { x.s.kod, x.b.barkodu, x.s.isim, x.b.birim_fiyat1, x.b.birim_fiyat2, x.b.birim_fiyat3, x.b.birim_fiyat4, x.b.birim_fiyat5 }).ToList();

                string barkodu = null;
                string isim = null;
                string birim_fiyat1 = null;
                string _birim_fiyat = null;
                string dep = null;
                string _dep = null;

                // The file is overwritten each time and written in Windows-1254, which holds the
                // Turkish letters.
                using (StreamWriter sw = new StreamWriter(terazi.DosyaYolu, false, Encoding.GetEncoding(1254)))
                {
                    foreach (var item in urunler)
                    {
                        // Parsed as int and padded to 7 digits: "271234" becomes "0271234".
                        barkodu = Conversion.Parse<int>(item.barkodu).ToString("0000000");
                        isim = Extension.Mid(item.isim, 0, 25);
                        // FiyatNo chooses one of five price columns; any other value uses the
                        // first.
                        switch (terazi.FiyatNo)
                        {
                            case 1: birim_fiyat1 = item.birim_fiyat1.ToString("000000.00"); break; ;
                            case 2: birim_fiyat1 = item.birim_fiyat2.ToString("000000.00"); break; ;
                            case 3: birim_fiyat1 = item.birim_fiyat3.ToString("000000.00"); break; ;
                            case 4: birim_fiyat1 = item.birim_fiyat4.ToString("000000.00"); break; ;
                            case 5: birim_fiyat1 = item.birim_fiyat5.ToString("000000.00"); break; ;
                            default: birim_fiyat1 = item.birim_fiyat1.ToString("000000.00"); break;
                        }
                        // The decimal separator is removed, so 12.5 becomes "000012,50" (or
                        // "000012.50") and then "00001250".
                        _birim_fiyat = birim_fiyat1.Replace(",", "").Replace(".", "");
                        // The last four digits of the padded barcode become the product number, so
                        // "2712345" gives "2345". The same value feeds both dep and _dep.
                        _dep = dep = Conversion.Parse<int>(barkodu.Substring(barkodu.Length - 4, 4)).ToString("0000");
                        // The name is forced to exactly 25 characters so the fixed-width fields
                        // that follow stay aligned.
                        if (isim.Length < 25)
                        {
                            isim = isim + new string(' ', 25 - isim.Length);
                        }
                        else
                        {
                            isim = Extension.Mid(isim, 0, 25);
                        }

                        // Only the enum name "Cas" matches, so CasPD2 gets the fixed-width format.
                        // Cas gets tab-separated fields, with the name written twice.
                        if (terazi.TeraziTipi.ToString().ToUpper() == "CAS")
                        {
                            sw.WriteLine(dep + "\t" + isim + "   \t" + isim + "   \t" + _birim_fiyat + "\t" + _dep + "\t   0\t00" + dep + " \t" + barkodu.Substring(0, 2) + "\t" + "  0" + "\t");

                        }
                        else
                        {
                            // Fixed-width record made of the 7-digit barcode, the 25-character
                            // name, the 4-digit number, 8 price digits, the constant "0100001",
                            // and the number again.
                            sw.WriteLine(barkodu.Mid(0, 7) + isim + dep + _birim_fiyat + "0100001" + _dep);
                        }
                        // Yielded after its line is written. If the caller stops early, the using
                        // blocks dispose the writer and leave a partial file, and the helper is
                        // not started.
                        yield return barkodu;
                    }
                    sw.Close();
                }
                // The path is checked again because time has passed during the export. The helper
                // starts with a normal window and is not awaited; start failures are logged and
                // not rethrown.
                var yardimci = File.Exists(terazi.YardimciProgramYolu);
                if (yardimci)
                {
                    try
                    {
                        System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(terazi.YardimciProgramYolu);
                        startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        System.Diagnostics.Process.Start(startInfo);
                        startInfo = null;
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.ErrorRegister(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the weight, or 0 when veriAl returned empty or the type is not listed below.
        /// </summary>
        public decimal KgVerisi()
        {
            initSettings();
            string _receivedData = veriAl();
            decimal receivedData = 0;
            if (!string.IsNullOrEmpty(_receivedData))
            {
                switch (terazi.TeraziTipi)
                {
                    case Teraziler.Cas:
                    case Teraziler.CasPD2:
                        // Cas replies may carry signs, units or a carriage return. For example
                        // "+001.250kg" becomes "+001,250kg", and only "001,250" reaches the
                        // parser.
                        receivedData = Conversion.Parse<decimal>(HarfTemizle(_receivedData.Replace('.', ',')));
                        break;
                    case Teraziler.TTB15:
                    case Teraziler.Densi:
                    case Teraziler.SnowRex:
                        // These replies are passed on unstripped after the dot-to-comma swap, so
                        // any leftover non-numeric text goes straight to Conversion.Parse.
                        receivedData = Conversion.Parse<decimal>(_receivedData.Replace('.', ','));
                        break;
                }
            }
            return receivedData;
        }
    }
}
