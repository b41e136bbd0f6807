/*
 * Drives a two-line, 20-character customer display over a serial port, with a printer fallback.
 * The constructor opens the port and sends the horizontal scroll mode sequence; ResetConnection
 * and ConnectSerial repeat that setup. WriteFirstLine and WriteSecondLine strip accents, fit the
 * text to 20 characters and send cursor commands followed by the text. When the port field is
 * null, they instead collect both lines in printerDisplayText and print them through a
 * PrintDocument on the second call.
 */
using LorneRex.Database.Model.Tools;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace LorneRex.Database.Helpers
{
    public class DisplayHelper
    {
        /// <summary>
        /// Single-byte commands written to the display; the mode arrays below combine them.
        /// </summary>
        protected const byte Off = 0;
        protected const byte On = 1;
        protected const byte Warning = 7;
        protected const byte CursorMoveLeft = 8;
        protected const byte CursorMoveRight = 9;
        protected const byte CursorMoveDown = 10;
        protected const byte CursorHome = 11;
        protected const byte ClrScreen = 12;
        protected const byte BothDisplays = 26;
        protected const byte CustomerDisplayOnly = 28;
        protected const byte CashierDisplayOnly = 29;
        protected const byte ClearWarning = 30;
        protected const byte Initialize = 31;
        protected const byte Space = 32;
        protected const byte InitScreen = 40;

        public string portName { get; set; }
        /// <summary>
        /// Each mode sequence is ClrScreen, Initialize and a mode number; of these, this class only
        /// writes horizontalScrollMode.
        /// </summary>
        protected readonly byte[] normalMode = new byte[] { ClrScreen, Initialize, 1 };
        protected readonly byte[] verticalScrollMode = new byte[] { ClrScreen, Initialize, 2 };
        protected readonly byte[] horizontalScrollMode = new byte[] { ClrScreen, Initialize, 3 };
        protected readonly byte[] initializeDisplay = new byte[] { ClrScreen, CursorHome };

        /// <summary>
        /// Null if creating the SerialPort threw, or after Dispose. The Write methods treat null as
        /// the signal to use the printer.
        /// </summary>
        SerialPort serialPort = null;
        PrintDocument printDocument = new PrintDocument();
        /// <summary>
        /// Holds the first line until WriteSecondLine appends the second line and prints.
        /// </summary>
        private string printerDisplayText = "";

        public DisplayHelper(string _portName)
        {
            printDocument.PrintPage += printDocument_PrintPage;
            try
            {
                portName = _portName;
                // If Open throws after this line, the port stays assigned but closed, so writes
                // are skipped rather than sent to the printer.
                serialPort = new SerialPort(portName);

                if (!serialPort.IsOpen)
                {
                    serialPort.Open();
                    serialPort.Write(horizontalScrollMode, 0, horizontalScrollMode.Length);
                    Thread.Sleep(100);
                }
            }
            catch (UnauthorizedAccessException ex)
            {

                ExceptionHelpers.ErrorRegister(ex);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Coordinates are in millimetres, so the text is drawn 1 mm in from the top-left
            // corner.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            e.PageSettings.PrinterSettings.PrinterName = "DİSPLAY PRINTER NAME";
            Font printFont = new Font("Arial", 11);
            e.Graphics.DrawString(printerDisplayText, printFont, Brushes.Black, 1.0f, 1.0f);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (serialPort != null)
                {
                    serialPort.Dispose();
                    // Clearing the field makes a second Dispose do nothing.
                    serialPort = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void ResetConnection()
        {
            try
            {
                // A null port throws here; the empty catch below absorbs it, and nothing is
                // reconnected.
                if (serialPort.IsOpen)
                {
                    // Only an open port is closed and disposed; a closed one is simply replaced.
                    serialPort.Close();
                    serialPort.Dispose();
                }
                serialPort = new SerialPort(portName);

                if (!serialPort.IsOpen)
                {
                    serialPort.Open();
                    serialPort.Write(horizontalScrollMode, 0, horizontalScrollMode.Length);
                    Thread.Sleep(100);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            catch { }
        }

        private void ConnectSerial()
        {
            try
            {
                serialPort = new SerialPort(portName);

                if (!serialPort.IsOpen)
                {
                    serialPort.Open();
                    serialPort.Write(horizontalScrollMode, 0, horizontalScrollMode.Length);
                    Thread.Sleep(100);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            catch { }
        }

        private string turkceKarakterCevir(string metin)
        {
            // FormD splits accented letters into a base letter and a combining mark, and filtering
            // out NonSpacingMark drops the marks, so "ŞüÇ" becomes "SuC". Dotless ı has no
            // decomposition, so it is replaced explicitly.
            string karakter = string.Join("", metin.Normalize(NormalizationForm.FormD)
           .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark))
           .Replace("ı", "i");
            return karakter;
        }


        public void olivettiMusteriGostergeYaz(string satir1, string satir2)
        {
            // Line one is left-aligned and line two right-aligned, each exactly 20 characters.
            // Both go out in one 40-character write with no cursor command.
            if (satir1.Length > 20)
                satir1 = satir1.Substring(0, 20);
            else
                satir1 = satir1.PadRight(20);

            if (satir2.Length > 20)
                satir2 = satir2.Substring(0, 20);
            else
                satir2 = satir2.PadLeft(20);

            // With no port nothing is shown, because this method has no printer fallback.
            if (serialPort != null)
            {

                string karakter = turkceKarakterCevir(satir1 + satir2);

                if (serialPort.IsOpen)
                {
                    serialPort.Write(karakter.ToCharArray(), 0, karakter.Length);
                }
            }
        }
        public void WriteFirstLine(string message)
        {
            message = turkceKarakterCevir(message);
            // Accents are stripped before trimming, so the 20-character limit applies to the
            // converted text; shorter messages are right-aligned.
            if (message.Length > 20)
                message = message.Substring(0, 20);
            else
                message = message.PadLeft(20);

            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Write(new byte[] { CursorHome }, Off, 1); //  ilk satıra git 
                    // Only message.Length bytes are sent, so the two cursor bytes that
                    // TurkceKarakterleriDuzenle appends are not written.
                    serialPort.Write(TurkceKarakterleriDuzenle(message), 0, message.Length);
                }
            }
            else
            {
                // This replaces the buffered text, so WriteFirstLine must run before
                // WriteSecondLine for the printout to contain both lines.
                printerDisplayText = message.RemoveTurkis();
            }
        }
        public void WriteSecondLine(string message)
        {
            message = turkceKarakterCevir(message);
            if (message.Length > 20)
                message = message.Substring(0, 20);
            else
                message = message.PadLeft(20);

            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    // CursorHome followed by CursorMoveDown places the text on the second line.
                    serialPort.Write(new byte[] { CursorHome, CursorMoveDown }, Off, 2); //  alt satıra git 
                    serialPort.Write(TurkceKarakterleriDuzenle(message), 0, message.Length);
                }
            }
            else
            {
                printerDisplayText += message.RemoveTurkis();
                // Prints both lines joined with no separator between them.
                printDocument.Print();
            }
        }

        private byte[] TurkceKarakterleriDuzenle(string s)
        {
            // The two extra bytes hold CursorHome and CursorMoveDown after the text.
            var bytes = new byte[s.Length + 2];
            int karaktercount = Off;

            foreach (var item in s)
            {
                int kod = item;
                switch (kod)
                {
                    case 286: // Ğ
                        bytes[karaktercount++] = 166;
                        break;
                    case 287: // ğ
                        bytes[karaktercount++] = 103;
                        break;
                    case 220: // Ü
                        bytes[karaktercount++] = 154;
                        break;
                    case 252: // ü
                        bytes[karaktercount++] = 154;
                        break;
                    case 350: // Ş
                        bytes[karaktercount++] = 158;
                        break;
                    case 351: // ş
                        bytes[karaktercount++] = 115;
                        break;
                    case 304: // İ
                        bytes[karaktercount++] = 152;
                        break;
                    case 305: // ı
                        bytes[karaktercount++] = 105;
                        break;
                    case 199: // Ç
                        bytes[karaktercount++] = 128;
                        break;
                    case 214: // Ö
                        bytes[karaktercount++] = 153;
                        break;
                    case 231: // ç
                        bytes[karaktercount++] = 99;
                        break;
                    case 246: // ö
                        bytes[karaktercount++] = 153;
                        break;
                    default:
                        // Any other character keeps only its low 8 bits.
                        bytes[karaktercount++] = (byte)item;
                        break;
                }
            }

            bytes[s.Length] = CursorHome;
            bytes[s.Length + 1] = CursorMoveDown; //alt satıra git..


            return bytes;
        }

        private byte[] translateInto866(string fileName)
        {
            // Writes one byte per character. U+0410 to U+043F become 0x80 plus their offset, so
            // U+0411 gives 0x81. Characters above that, up to U+044F, get their offset from U+0430
            // plus 0xE0, and anything else keeps its low 8 bits.
            byte[] buffer = new byte[fileName.Length];
            var c = 0;
            foreach (char ch in fileName)
            {
                if (ch >= 0x0410 && ch <= 0x043F) //А-Пв cyr utf-8=> cp866
                    buffer[c] = (byte)((byte)(ch - 0x0410) + 0x80); //128
                else if (ch > 0x043F && ch <= 0x044F) //р-я
                    buffer[c] = (byte)((byte)(ch - 0x0430) + 0xE0); //224
                else
                    buffer[c] = (byte)ch;
                c++;
            }
            return buffer;
        }
        /// <summary>
        /// The buffers are discarded only while the port is open: SerialPort's Discard methods throw
        /// InvalidOperationException on a closed port.
        /// </summary>
        public void Disconnect()
        {
            if (serialPort != null)
            {
                if (serialPort.IsOpen)
                {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                }
                // Unlike Dispose, this keeps the closed port in the field, so later writes take
                // the serial branch, find the port closed and send nothing.
                serialPort.Close();
                serialPort.Dispose();
            }
        }
    }
}
