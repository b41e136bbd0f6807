// Stand-in for FastReport's text export: writes the report's prepared text in the chosen encoding;
// PrintStream puts a stream into the printer folder like Report.Print.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FastReport.Export.Text
{
    public class TextExportPrinterType
    {
    }

    public class TextExport
    {
        public List<TextExportPrinterType> PrinterTypes { get; set; } = new List<TextExportPrinterType>();
        public int Copies { get; set; } = 1;
        public bool PageBreaks { get; set; }
        public bool EmptyLines { get; set; }
        public bool Frames { get; set; }
        public bool TextFrames { get; set; }
        public bool DataOnly { get; set; }
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public bool PrintAfterExport { get; set; }
        public bool OpenAfterExport { get; set; }
        public bool AvoidDataLoss { get; set; }
        public string PrinterName { get; set; }

        public void Export(Report report, Stream stream)
        {
            // Only Encoding, PrintAfterExport and PrinterName change what this stub does.
            // FastReport's text export also applies page breaks, frames, scaling, copies and the
            // other settings above, which are all ignored here.
            byte[] data = Encoding.GetBytes(report.PreparedText);
            stream.Write(data, 0, data.Length);
            if (PrintAfterExport && !string.IsNullOrEmpty(PrinterName))
                Report.YaziciyaGonder(PrinterName, data);
        }
    }

    public static class TextExportPrint
    {
        public static void PrintStream(string printerName, string docName, int copies, Stream stream)
        {
            stream.Position = 0;
            var data = new MemoryStream();
            stream.CopyTo(data);
            for (int i = 0; i < copies; i++)
                Report.YaziciyaGonder(printerName, data.ToArray());
        }
    }
}
