// Stand-in for DevExpress.XtraPrinting.BarCode (Code 128, EAN-13 and EAN-8 symbologies, encoded
// from the published symbology rules) and DevExpress.XtraSplashScreen (a plain "please wait" window).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.BarCode
{
    /// <summary>Turns a text into bar modules (true = dark), quiet zones excluded; null when the text cannot be encoded.</summary>
    public abstract class BarCodeGeneratorBase
    {
        public abstract bool[] Encode(string text);

        protected static void AddWidths(List<bool> modules, string widths)
        {
            bool dark = true;
            foreach (char w in widths)
            {
                for (int i = 0; i < w - '0'; i++) modules.Add(dark);
                dark = !dark;
            }
        }

        protected static void AddBits(List<bool> modules, string bits)
        {
            foreach (char b in bits) modules.Add(b == '1');
        }
    }

    /// <summary>Code 128, code set B (printable ASCII), with its modulo-103 check symbol.</summary>
    public class Code128Generator : BarCodeGeneratorBase
    {
        static readonly string[] Patterns =
        {
            "212222","222122","222221","121223","121322","131222","122213","122312","132212","221213",
            "221312","231212","112232","122132","122231","113222","123122","123221","223211","221132",
            "221231","213212","223112","312131","311222","321122","321221","312212","322112","322211",
            "212123","212321","232121","111323","131123","131321","112313","132113","132311","211313",
            "231113","231311","112133","112331","132131","113123","113321","133121","313121","211331",
            "231131","213113","213311","213131","311123","311321","331121","312113","312311","332111",
            "314111","221411","431111","111224","111422","121124","121421","141122","141221","112214",
            "112412","122114","122411","142112","142211","241211","221114","413111","241112","134111",
            "111242","121142","121241","114212","124112","124211","411212","421112","421211","212141",
            "214121","412121","111143","111341","131141","114113","114311","411113","411311","113141",
            "114131","311141","411131","211412","211214","211232","2331112"
        };

        const int StartB = 104, Stop = 106;

        /// <summary>
        /// This stub always encodes with code set B and returns null for any character outside
        /// printable ASCII. The DevExpress Code128Generator can also use code sets A and C, chosen
        /// through its CharacterSet property.
        /// </summary>
        public override bool[] Encode(string text)
        {
            if (text.Any(c => c < 32 || c > 126)) return null;
            var modules = new List<bool>();
            int checksum = StartB;
            AddWidths(modules, Patterns[StartB]);
            for (int i = 0; i < text.Length; i++)
            {
                int value = text[i] - 32;
                checksum += value * (i + 1);
                AddWidths(modules, Patterns[value]);
            }
            AddWidths(modules, Patterns[checksum % 103]);
            AddWidths(modules, Patterns[Stop]);
            return modules.ToArray();
        }
    }

    /// <summary>EAN-13 and EAN-8: digit patterns L/G/R, guard bars, the check digit added when missing.</summary>
    public abstract class EanGeneratorBase : BarCodeGeneratorBase
    {
        static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        protected abstract int Length { get; }

        static string R(int d) { return new string(L[d].Select(c => c == '0' ? '1' : '0').ToArray()); }
        static string G(int d) { return new string(R(d).Reverse().ToArray()); }

        static int CheckDigit(int[] digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
                sum += digits[digits.Length - 1 - i] * (i % 2 == 0 ? 3 : 1);
            return (10 - sum % 10) % 10;
        }

        public override bool[] Encode(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length < Length - 1 || text.Length > Length || !text.All(char.IsDigit)) return null;
            int[] d = text.Select(c => c - '0').ToArray();
            if (d.Length == Length - 1) d = d.Concat(new[] { CheckDigit(d) }).ToArray();
            var m = new List<bool>();
            AddBits(m, "101");
            if (Length == 13)
            {
                string parity = Parity[d[0]];
                for (int i = 1; i <= 6; i++) AddBits(m, parity[i - 1] == 'L' ? L[d[i]] : G(d[i]));
                AddBits(m, "01010");
                for (int i = 7; i <= 12; i++) AddBits(m, R(d[i]));
            }
            else
            {
                for (int i = 0; i < 4; i++) AddBits(m, L[d[i]]);
                AddBits(m, "01010");
                for (int i = 4; i < 8; i++) AddBits(m, R(d[i]));
            }
            AddBits(m, "101");
            return m.ToArray();
        }
    }

    public class EAN13Generator : EanGeneratorBase { protected override int Length { get { return 13; } } }

    public class EAN8Generator : EanGeneratorBase { protected override int Length { get { return 8; } } }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one modeless wait window with a caption and a description.</summary>
    public static class SplashScreenManager
    {
        static Form waitForm;

        /// <summary>
        /// The wait window here runs on the calling thread and is painted only by the single
        /// DoEvents call, so it stays frozen while the caller keeps working. DevExpress shows its
        /// wait form on a separate thread.
        /// </summary>
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            CloseDefaultWaitForm();
            waitForm = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedSingle,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen,
                TopMost = true,
                ClientSize = new Size(260, 70),
                Text = string.Empty
            };
            waitForm.Controls.Add(new Label { Text = description, Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter });
            waitForm.Controls.Add(new Label { Text = caption, Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Control.DefaultFont, FontStyle.Bold) });
            waitForm.Show();
            Application.DoEvents();
        }

        public static void CloseDefaultWaitForm()
        {
            if (waitForm == null) return;
            waitForm.Close();
            waitForm.Dispose();
            waitForm = null;
        }
    }
}
