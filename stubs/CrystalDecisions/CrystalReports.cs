// Stand-in for the Crystal Reports engine and viewer, a renderer that no package registry serves:
// only the members that ZensaVex calls. A report file lists its formula fields, one name a line
// ("#" starts a comment). The report renders as text lines, the formula fields' values and then the
// rows of its data source's tables; ExportToDisk writes them as a plain PDF, PrintToPrinter writes
// them to standard output under the printer's name and CrystalReportViewer shows them.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class FormulaFieldDefinition
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class FormulaFieldDefinitions
    {
        private readonly List<FormulaFieldDefinition> campos = new List<FormulaFieldDefinition>();

        internal List<FormulaFieldDefinition> Campos { get { return campos; } }

        public FormulaFieldDefinition this[int index] { get { return campos[index]; } }

        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                var campo = campos.FirstOrDefault(c => c.Name == fieldName);
                if (campo == null) throw new ArgumentException("Formula field not found: " + fieldName);
                return campo;
            }
        }
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }

    public class ReportDocument : IDisposable
    {
        private DataSet datos;

        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public PrintOptions PrintOptions { get; } = new PrintOptions();

        /// <summary>
        /// Reads a text list of formula field names rather than a report file, unlike Crystal,
        /// which loads a compiled report with its layout.
        /// </summary>
        public void Load(string filename)
        {
            foreach (var linea in File.ReadAllLines(filename).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
                DataDefinition.FormulaFields.Campos.Add(new FormulaFieldDefinition { Name = linea, Text = "" });
        }

        public void SetDataSource(DataSet dataSet)
        {
            datos = dataSet;
        }

        /// <summary>A subreport shares the main report's data, so it adds no lines of its own.</summary>
        public ReportDocument OpenSubreport(string subreportName)
        {
            // Returns a new empty document whatever the name, unlike Crystal, which returns the
            // named subreport of the loaded report.
            return new ReportDocument();
        }

        /// <summary>The report as text lines: formula values (quotes taken off), then one line a table row.</summary>
        public string[] Render()
        {
            var lineas = new List<string>();
            foreach (var campo in DataDefinition.FormulaFields.Campos.Where(c => !string.IsNullOrEmpty(c.Text)))
                lineas.Add(campo.Name + ": " + campo.Text.Trim('"'));
            if (datos != null)
                foreach (DataTable tabla in datos.Tables)
                    foreach (DataRow fila in tabla.Rows)
                    {
                        var valores = tabla.Columns.Cast<DataColumn>().Where(c => c.ColumnMapping == MappingType.Attribute && !fila.IsNull(c))
                            .Select(c => c.ColumnName + "=" + fila[c]).ToList();
                        if (valores.Count > 0) lineas.Add(tabla.TableName + ": " + string.Join("; ", valores));
                    }
            return lineas.ToArray();
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            // Only PDF is written; Crystal also exports the other ExportFormatType values, such as
            // Excel and RichText.
            if (formatType != ExportFormatType.PortableDocFormat) throw new NotSupportedException(formatType.ToString());
            File.WriteAllBytes(fileName, Pdf(Render()));
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // Collated, startPageN and endPageN are ignored and nothing reaches a printer, unlike
            // Crystal, which prints the page range on PrintOptions.PrinterName.
            for (var copia = 0; copia < nCopies; copia++)
            {
                Console.WriteLine("== " + PrintOptions.PrinterName);
                foreach (var linea in Render()) Console.WriteLine(linea);
            }
        }

        /// <summary>
        /// Does nothing here, unlike Crystal, which releases the resources of the loaded report.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>A plain PDF: Helvetica 8 pt, lines wrapped at 110 characters, 70 lines a page.</summary>
        private static byte[] Pdf(IEnumerable<string> lineas)
        {
            var partidas = lineas.SelectMany(l => Enumerable.Range(0, Math.Max(1, (l.Length + 109) / 110))
                .Select(i => l.Substring(i * 110, Math.Min(110, l.Length - i * 110)))).ToList();
            var paginas = Enumerable.Range(0, Math.Max(1, (partidas.Count + 69) / 70))
                .Select(p => partidas.Skip(p * 70).Take(70).ToList()).ToList();
            var objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + paginas.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            for (var i = 0; i < paginas.Count; i++)
            {
                var contenido = new StringBuilder("BT /F1 8 Tf 10 TL 36 806 Td\n");
                foreach (var linea in paginas[i])
                    contenido.Append("(" + linea.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
                contenido.Append("ET");
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objetos.Add("<< /Length " + Latin1.GetByteCount(contenido.ToString()) + " >>\nstream\n" + contenido + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var posiciones = new List<int>();
            for (var i = 0; i < objetos.Count; i++)
            {
                posiciones.Add(Latin1.GetByteCount(pdf.ToString()));
                pdf.Append((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            var xref = Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var posicion in posiciones) pdf.Append(posicion.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Latin1.GetBytes(pdf.ToString());
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding(1252);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows the report's text lines.</summary>
    public class CrystalReportViewer : TextBox
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                // Only a ReportDocument is accepted; Crystal's viewer also takes a report file
                // path, which throws InvalidCastException here.
                Lines = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)value).Render();
            }
        }
    }
}
