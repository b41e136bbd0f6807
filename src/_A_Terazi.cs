/*
 * Turns scale input from a serial port into a weight string. Each class implements ITerazi for one
 * device protocol and shares no state with the others. veriAl either parses text the caller has
 * already received, passed in as _veri, or reads the port itself with ReadLine or ReadExisting.
 * Several readers write "$" to the port before or while parsing, and two of them open a closed
 * port. Most readers return an empty string when nothing matches, but some throw on short input,
 * and daraGonder sends a command only in the classes where it has a body.
 */
using System;
using System.IO.Ports;
using System.Threading;
using LorneRex.Database.Helpers;
namespace LorneRex.Database
{
    /// <summary>
    /// Takes the reading that starts at the last '+' in text already received; it never reads from
    /// or writes to the port, but still requires it to be open.
    /// </summary>
    public class TEM : ITerazi
    {
        #region **************************** METHODS *******************************

        public string veriAl(SerialPort _serial, string _veri)
        {
            // "0" rather than "" is the result when the port is closed or either marker is
            // missing.
            string parca = "0";

            try
            {

                if (_serial.IsOpen)
                {
                    string result = _veri;
                    int start = result.LastIndexOf("+");
                    // end is only tested for presence and plays no part in the cut length.
                    int end = result.LastIndexOf("kg");
                    // Requires both markers, a '+' at index 0 included. The cut takes 10
                    // characters from the last '+' and throws if fewer remain; that exception
                    // closes the port and returns "0".
                    if (start >= 0 && end > 0)
                        parca = result.Substring(start, 10);
                }
            }
            catch (Exception ex)
            {
                // After a failed cut the port is closed, so later calls see IsOpen false and
                // return "0" until the caller reopens it.
                _serial.Close();
                LorneRex.Database.Helpers.ExceptionHelpers.ErrorRegister(ex);
                return parca;
            }
            return parca;
        }

        /// <summary>
        /// No command is sent for this device.
        /// </summary>
        public void daraGonder(SerialPort _serial)
        {

        }
        #endregion
    }


    public class AClassTs6 : ITerazi
    {
        #region **************************** METHODS *******************************
        /// <summary>
        /// Cuts from the last "S" up to the last "kg", leaving out "kg". For example, "S   12.34kg"
        /// has S at 0 and kg at 9, so Substring(0, 9) gives "S   12.34".
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            int sayac = 0;
            string parca = "";
            // A closed port returns "" without touching _veri.
            if (_serial.IsOpen)
            {

                // _veri does not change inside the loop, so a match ends it on the first pass;
                // otherwise it runs 11 passes, with sayac going from 0 to 10, and returns "". If
                // "kg" is missing or sits before the last "S", the length goes negative and the
                // exception is not caught here.
                while (true)
                {
                    if (!string.IsNullOrEmpty(_veri) && _veri.Contains("S"))
                        parca = _veri.Substring(_veri.LastIndexOf("S"), _veri.LastIndexOf("kg") - _veri.LastIndexOf("S"));

                    if (parca != "" || (sayac == 10))
                    {
                        break;
                    }
                    sayac++;
                }
            }
            return parca;
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class CasEd15Terazi : ITerazi
    {
        #region **************************** METHODS *******************************

        public string veriAl(SerialPort _serial, string _veri)
        {
            if (_serial.IsOpen)
            {
                // "$" is written only for an exactly empty string; a null _veri skips the write
                // and falls through to return "".
                if (_veri == "")
                    _serial.Write("$");

                // Every path returns on the first pass, so the loop never repeats.
                while (true)
                {
                    try
                    {
                        if (string.IsNullOrWhiteSpace(_veri))
                            return "";

                        string parca = "";
                        if (_veri.Contains("S "))
                        {
                            // Takes 10 characters from the last "S ", so "S   12.34 kg" gives "S
                            // 12.34 ". When fewer characters remain, the throw is caught and "" is
                            // returned.
                            parca = _veri.Substring(_veri.LastIndexOf("S "), 10);
                        }
                        return parca;
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
            }
            return "";
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class DIGI : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Ignores _veri and blocks on ReadLine. A closed port or an elapsed read timeout throws
        /// out of this method.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            string a = _serial.ReadLine();

            // Only a line that starts with "@B" is accepted. A line with "@B" later in it, or
            // without it at all, gives "".
            if (a.Contains("@B") && !a.StartsWith("@B"))
            {
                return "";
            }
            else if (!a.Contains("@B"))
            {
                return "";
            }
            else
            {
                // Each accepted line is appended to a text file beside the executable, and the
                // file is created if it does not exist. The whole raw line is returned unparsed.
                string dosya = System.Windows.Forms.Application.StartupPath + "\\teraziiçerik.txt";
                System.IO.StreamWriter sw = new System.IO.StreamWriter(dosya, true);
                sw.Write(a + Environment.NewLine);
                sw.Close();
                return a;
            }
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class TTB15Terazi : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// With an open port it returns the raw reply line. With a closed port it opens the port
        /// and polls, but only ever returns _veri.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            string data = "";

            // With the port open it polls and blocks on ReadLine until a line arrives or the port
            // read timeout throws.
            if (_serial.IsOpen)
            {
                // WriteLine sends "$" followed by the port's NewLine, and ReadLine returns the
                // reply without that terminator.
                _serial.WriteLine("$");
                data = _serial.ReadLine();
            }
            else
            {
                // The polling branch opens the port it polls on.
                _serial.Open();
                int sayac = 0;
                while (true)
                {
                    _serial.WriteLine("$");
                    System.Threading.Thread.Sleep(500);

                    // _veri is fixed for the whole call, so it is taken on the first pass if it
                    // holds a CR. Otherwise the loop writes "$" six times, sleeps about 3 seconds
                    // in total and returns "".
                    if (!string.IsNullOrEmpty(_veri) && _veri.IndexOf("\r") > -1)
                    {
                        data = _veri;
                        break;
                    }

                    if (sayac == 5)
                    {
                        break;
                    }
                    sayac++;
                }
            }
            return data;
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class CasSw : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Requires an open port. It returns _veri unchanged, carriage return included, only when
        /// _veri contains "\r", and does no parsing.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            string data = "";

            if (_serial.IsOpen)
            {
                // The "$" request and the 500 ms wait happen only for null; an empty string skips
                // them.
                if (_veri == null)
                {
                    _serial.WriteLine("$");
                    System.Threading.Thread.Sleep(500);
                }

                int sayac = 0;
                // The loop has no delay and _veri never changes, so it either takes _veri at once
                // or gives up after six passes.
                while (true)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(_veri) && _veri.IndexOf("\r") > -1)
                        {
                            data = _veri;
                            break;
                        }

                        if (sayac == 5)
                        {
                            break;
                        }
                        sayac++;
                    }
                    catch (Exception ex1)
                    {
                        ExceptionHelpers.ErrorRegister(ex1);
                    }
                }
            }
            return data;
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class IsScaleTerazi : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Uses _veri when it is not blank. Otherwise it polls ReadExisting up to 5 times, 100 ms
        /// apart, until a chunk contains "kg".
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            string data = "";
            string result = "";
            if (!string.IsNullOrWhiteSpace(_veri))
            {
                result = _veri;
            }
            else if (_serial.IsOpen)
            {
                try
                {
                    int sayac = 0;

                    while (true)
                    {
                        System.Threading.Thread.Sleep(100);

                        // Each read replaces result instead of adding to it, so only the last
                        // chunk is parsed.
                        result = _serial.ReadExisting();

                        if (result.IndexOf("kg") > -1)
                        {
                            break;
                        }
                        sayac = sayac + 1;
                        if (sayac == 5)
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex1)
                {
                    ExceptionHelpers.ErrorRegister(ex1);
                }
            }


            if (!string.IsNullOrWhiteSpace(result))
            {
                // Splits on each character of Environment.NewLine separately, so "\r\n" leaves
                // empty entries between lines, and those never match.
                string[] parts = result.Split(Environment.NewLine.ToCharArray());
                // Text without any separator is one part, so it returns "".
                if (parts.Length > 1)
                {
                    for (int i = 0; i < parts.Length; i++)
                    {
                        if (parts[i].StartsWith("+") && parts[i].IndexOf("kg") > -1)
                        {
                            // Drops the leading '+' and everything from "kg" on. For example, "+
                            // 12.50kg" has kg at 8, so Substring(1, 7) gives "  12.50", which is
                            // trimmed to "12.50".
                            data = parts[i].Substring(1, parts[i].IndexOf("kg") - 1);
                            // TrimStart and TrimEnd with an empty array trim whitespace, the same
                            // as the Trim call after them.
                            data = data.TrimStart(new char[] { });
                            data = data.TrimEnd(new char[] { });
                            data = data.Trim();
                            break;
                        }
                    }
                }
            }



            return data;
        }

        /// <summary>
        /// Strips spaces and converts each pair of hex digits into one byte. An odd digit count
        /// makes the last Substring throw.
        /// </summary>
        private byte[] HexToByte(string msg)
        {
            msg = msg.Replace(" ", "");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2) comBuffer[i / 2] = (byte)Convert.ToByte(msg.Substring(i, 2), 16);
            return comBuffer;
        }

        /// <summary>
        /// On an open port it discards pending input and output, then writes the 8 bytes decoded
        /// from the 16-digit hex constant. A closed port gets nothing.
        /// </summary>
        public void daraGonder(SerialPort _serial)
        {
            if (_serial.IsOpen)
            {
                _serial.DiscardInBuffer();
                _serial.DiscardOutBuffer();
                string mesaj = "4b45593137AF0D0A";
                byte[] ourData = HexToByte(mesaj);
                _serial.Write(ourData, 0, ourData.Length);
            }
        }
        #endregion
    }

    public class GenelTerazi : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Follows the same flow as TTB15Terazi.veriAl: on an open port it returns the reply to
        /// "$", and on a closed port it opens it and can only return _veri.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            string data = "";

            if (_serial.IsOpen)
            {
                _serial.WriteLine("$");
                data = _serial.ReadLine();
            }
            else
            {
                // The polling branch opens the port it polls on.
                _serial.Open();
                int sayac = 0;
                while (true)
                {
                    _serial.WriteLine("$");
                    System.Threading.Thread.Sleep(500);

                    // Because _veri never changes here, the loop either takes it on the first pass
                    // or ends after six writes and about 3 seconds.
                    if (!string.IsNullOrEmpty(_veri) && _veri.IndexOf("\r") > -1)
                    {
                        data = _veri;
                        break;
                    }
                    if (sayac == 5)
                    {
                        break;
                    }
                    sayac++;
                }
            }

            return data;
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class DensiTerazi : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Ignores _veri and IsOpen, and reads up to six lines until one contains both "ST,GS" and
        /// ",kg". ReadLine exceptions propagate out.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            int sayac = 0;
            string data = "";
            string terazi = "";

            while (true)
            {
                data = _serial.ReadLine();

                // For example, "ST,GS,  12.345,kg" gives "  12.345", then "  12,345", and "12,345"
                // after trimming.
                if (data.IndexOf("ST,GS") > -1 && data.IndexOf(",kg") > -1)
                {
                    // Skips the 6-character prefix "ST,GS," and keeps 8 characters, then swaps '.'
                    // for ',' so the number can be parsed with a comma decimal separator. A line
                    // shorter than 14 characters throws here and the exception is not caught.
                    terazi = data.Substring(6, 8).Replace('.', ',').Trim();
                    break;

                }
                // If six lines pass without a match, the result is "".
                if (sayac == 5)
                {
                    break;
                }
                sayac++;
            }

            return terazi;
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class CasPd2Terazi : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Parses _veri in one of two ways depending on whether it contains "S", and writes "$"
        /// only while _veri has neither "S" nor a CR.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            int sayac = 0;
            string parca = "";
            if (_serial.IsOpen)
            {
                while (true)
                {
                    if (!string.IsNullOrEmpty(_veri) && _veri.Contains("S"))
                    {
                        // From the last "S" to the CR that ends its line; no CR yet gives "".
                        int bas = _veri.LastIndexOf("S"), son = _veri.IndexOf("\r", bas);
                        // For example, in "S 12.5\r" bas is 0 and son is 6, which gives "S 12.5".
                        // With no CR, parca stays "", so the loop repeats on the same _veri until
                        // sayac reaches 10.
                        parca = son < 0 ? "" : _veri.Substring(bas, son - bas);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(_veri) && _veri.IndexOf("\r") > -1)
                        {
                            // Without an "S", the last non-empty piece between CRs wins after
                            // whitespace trimming, and the loop ends even when that piece trims to
                            // "".
                            string[] parts = _veri.Split(new char[] { '\r' });

                            foreach (var item in parts)
                            {
                                if (item != "")
                                    parca = item.TrimStart(new char[] { }).TrimEnd(new char[] { }).Substring(0);
                            }
                            break;
                        }

                        // Up to 11 writes of "$" go out without any delay, and none of them
                        // changes _veri during this call.
                        _serial.Write("$");
                    }

                    if (parca != "" || (sayac == 10))
                    {
                        break;
                    }
                    sayac++;
                }
            }
            return parca;
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class CasErJrTerazi : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Writes "$" on every call to an open port, then parses the _veri it was given rather than
        /// a reply to that write.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            if (_serial.IsOpen)
            {
                _serial.Write("$");
                while (true)
                {
                    try
                    {
                        if (string.IsNullOrWhiteSpace(_veri))
                            return "";

                        string parca = "";
                        if (_veri.Contains("S "))
                        {
                            // Although the check is for "S ", the cut starts at the last "S" of
                            // any kind and runs to the next CR. With no CR after it, IndexOf
                            // returns -1, the length goes negative and the catch returns "".
                            parca = _veri.Substring(_veri.LastIndexOf("S"), _veri.IndexOf("\r", _veri.LastIndexOf("S")) - _veri.LastIndexOf("S"));
                        }
                        return parca;
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
            }
            return "";
        }

        public void daraGonder(SerialPort _serial)
        {
            if (_serial.IsOpen)
            {
                // Sends "T" only to an open port.
                _serial.Write("T");
            }
        }
        #endregion
    }

    public class AClasPS1 : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Text containing "S " has every 'S', '~' and '|' removed, and the rest, spaces and line
        /// endings included, is returned. For example, "S 12.5|~" gives " 12.5".
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            if (_serial.IsOpen)
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(_veri))
                        return "";

                    string parca = "";

                    if (_veri.Contains("S "))
                    {
                        string gelen = _veri.Replace("S", "").Replace("~", "").Replace("|", "");
                        parca = gelen;
                    }

                    return parca;
                }
                catch (Exception ex1)
                {
                    ExceptionHelpers.ErrorRegister(ex1);
                    return "";
                }
            }
            return "";
        }

        public void daraGonder(SerialPort _serial)
        {
        }
        #endregion
    }

    public class Seles : ITerazi
    {
        #region **************************** METHODS *******************************

        /// <summary>
        /// Like DensiTerazi.veriAl, but a line matches only when it starts with "ST,GS", and ",kg"
        /// is not required. It reads up to six lines and ignores _veri.
        /// </summary>
        public string veriAl(SerialPort _serial, string _veri)
        {
            int sayac = 0;
            string data = "";
            string terazi = "";

            while (true)
            {
                data = _serial.ReadLine();

                if (data.StartsWith("ST,GS"))
                {
                    // Same cut as the other ST,GS reader: characters 6 to 13, with '.' turned into
                    // ','. A matching line shorter than 14 characters throws
                    // ArgumentOutOfRangeException out of this method.
                    terazi = data.Substring(6, 8).Replace('.', ',').Trim();
                    break;

                }
                // Six lines without a match give "".
                if (sayac == 5)
                {
                    break;
                }
                sayac++;
            }

            return terazi;
        }
        #endregion

        /// <summary>
        /// No command is sent for this device.
        /// </summary>
        public void daraGonder(SerialPort _serial)
        {
        }
    }
}
