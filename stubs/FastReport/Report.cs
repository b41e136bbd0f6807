// Stand-in for the FastReport report engine. A renderer is not rebuilt: a report keeps its design
// file's name and the data registered with it; Prepare writes that data out as plain text, Print
// puts the text into the printer folder (FASTREPORT_PRINTER_DIR, or "Yazici"
// under the current folder) as "<printer>-<time>.txt", and Show or Design show the text in a window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FastReport.Data;

namespace FastReport
{
    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
    }

    public class Report : IDisposable
    {
        private readonly List<DataSourceBase> dataSources = new List<DataSourceBase>();
        private string prepared;

        public string FileName { get; private set; } = "";
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public static Report FromFile(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException(fileName);
            // The design file is never read here, only checked for existence, whereas FastReport
            // loads the report's pages and objects from it.
            return new Report { FileName = fileName };
        }

        public void RegisterData(IEnumerable data, string name, int maxNestingLevel)
        {
            dataSources.RemoveAll(x => x.Name == name);
            dataSources.Add(new DataSourceBase(name, data, maxNestingLevel));
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return dataSources.Find(x => x.Name == alias);
        }

        public bool Prepare()
        {
            var text = new StringBuilder();
            text.AppendLine("Rapor: " + Path.GetFileName(FileName));
            foreach (var source in dataSources)
            {
                if (!source.Enabled) continue;
                text.AppendLine("[" + source.Name + "]");
                foreach (object row in source.Data)
                    Yaz(text, row, source.MaxNestingLevel, "");
            }
            prepared = text.ToString();
            return true;
        }

        public void Refresh()
        {
            Prepare();
        }

        public void Print()
        {
            if (prepared == null) Prepare();
            YaziciyaGonder(PrintSettings.Printer, Encoding.UTF8.GetBytes(prepared));
        }

        public void Show()
        {
            if (prepared == null) Prepare();
            using (var form = new Form { Text = Path.GetFileName(FileName), Width = 640, Height = 480 })
            {
                form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = prepared });
                form.ShowDialog();
            }
        }

        public void Design()
        {
            Show();
        }

        internal string PreparedText { get { if (prepared == null) Prepare(); return prepared; } }

        /// <summary>
        /// Dispose releases nothing here, whereas FastReport's Report frees its resources on
        /// dispose.
        /// </summary>
        public void Dispose() { }

        internal static void YaziciyaGonder(string printer, byte[] data)
        {
            string folder = Environment.GetEnvironmentVariable("FASTREPORT_PRINTER_DIR");
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Environment.CurrentDirectory, "Yazici");
            Directory.CreateDirectory(folder);
            string name = (string.IsNullOrEmpty(printer) ? "Varsayilan" : printer) + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            File.WriteAllBytes(Path.Combine(folder, name), data);
        }

        // Writes an object's public properties one per line; lists and nested objects are written
        // below it, indented, down to the nesting level the data was registered with.
        private static void Yaz(StringBuilder text, object value, int level, string indent)
        {
            if (value == null) return;
            if (value is IEnumerable list && !(value is string))
            {
                foreach (object item in list) Yaz(text, item, level, indent);
                return;
            }
            Type type = value.GetType();
            if (type.IsPrimitive || value is string || value is decimal || value is DateTime || type.IsEnum)
            {
                text.AppendLine(indent + value);
                return;
            }
            text.AppendLine(indent + "- " + type.Name);
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0) continue;
                object v;
                try { v = property.GetValue(value); } catch (Exception) { continue; }
                Type pt = property.PropertyType;
                if (v == null || pt.IsPrimitive || v is string || v is decimal || v is DateTime || v is Guid || pt.IsEnum || Nullable.GetUnderlyingType(pt) != null)
                    text.AppendLine(indent + "  " + property.Name + " = " + v);
                else if (level > 1)
                {
                    text.AppendLine(indent + "  " + property.Name + ":");
                    Yaz(text, v, level - 1, indent + "    ");
                }
            }
        }
    }
}

namespace FastReport.Data
{
    public class DataSourceBase
    {
        internal DataSourceBase(string name, IEnumerable data, int maxNestingLevel)
        {
            Name = name;
            Data = data;
            MaxNestingLevel = maxNestingLevel;
        }

        public string Name { get; }
        public bool Enabled { get; set; }
        internal IEnumerable Data { get; }
        internal int MaxNestingLevel { get; }
    }
}
