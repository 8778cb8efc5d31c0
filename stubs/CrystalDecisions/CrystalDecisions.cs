// Stand-in for SAP Crystal Reports' runtime (a report renderer, not rebuilt here). A report keeps
// the data source it is given and exports it as a plain PDF: the report's name, then one line of
// values for each row (each DataTable row, or each object's public properties).
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { PortableDocFormat }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using CrystalDecisions.Shared;

    public class ReportDocument : IDisposable
    {
        private string fileName;
        private object dataSource;

        /// <summary>
        /// Only remembers the path; Crystal Reports' Load opens and reads the .rpt file, so a
        /// missing or bad file goes unnoticed here.
        /// </summary>
        public virtual void Load(string filename)
        {
            fileName = filename;
        }

        public virtual void SetDataSource(object dataSource)
        {
            this.dataSource = dataSource;
        }

        /// <summary>
        /// The format argument is ignored. The result is always a PDF listing the report name and
        /// the raw row values, not the designed layout that Crystal Reports renders.
        /// </summary>
        public virtual Stream ExportToStream(ExportFormatType formatType)
        {
            var lines = new List<string> { fileName == null ? GetType().Name : Path.GetFileNameWithoutExtension(fileName) };
            var tables = dataSource is DataSet ? ((DataSet)dataSource).Tables.Cast<DataTable>() : new[] { dataSource as DataTable };
            if (tables.Any(t => t != null))
            {
                lines.AddRange(tables.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => string.Join("  ", r.ItemArray)));
            }
            else if (dataSource is IEnumerable)
            {
                lines.AddRange(((IEnumerable)dataSource).Cast<object>().Select(item => string.Join("  ", item.GetType().GetProperties().Select(p => p.Name + ": " + p.GetValue(item, null)))));
            }
            return new MemoryStream(Pdf(lines));
        }

        /// <summary>
        /// Empty in this stub; Crystal Reports' Dispose releases the loaded report.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>A PDF of A4 pages, 60 lines each, in Helvetica.</summary>
        private static byte[] Pdf(IList<string> lines)
        {
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var pages = new List<string>();
            for (int i = 0; i < lines.Count; i += 60)
            {
                var text = new StringBuilder("BT /F1 9 Tf 30 820 Td 12 TL");
                foreach (var line in lines.Skip(i).Take(60))
                {
                    text.Append(" (").Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '");
                }
                text.Append(" ET");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                pages.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", pages) + "] /Count " + pages.Count + " >>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding(28591).GetBytes(new string(pdf.ToString().Select(c => c > 255 ? '?' : c).ToArray()));
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
