using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ZensaVex.Factura.Cfdi;
using ZensaVex.Utilerias;

namespace ZensaVex.Impresa
{
    /// <summary>
    /// Vista previa del comprobante: el reporte con los datos de la factura y su timbre
    /// </summary>
    public partial class Previo : Form
    {
        public string pathReporte;
        public string pathQr;
        public string pathXml;
        public string pathLogo;
        public TimbreFiscalDigital timbre;

        public Previo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carga el reporte con los mismos campos de formula que CFDI2PDF y los datos del xml
        /// </summary>
        public void showReport()
        {
            var ds = new DataSet("Comprobante");
            ds.ReadXmlSchema(Herramientas.generaRuta("cfdv32.xsd"));
            ds.ReadXml(pathXml);
            var rep = new ReportDocument();
            rep.Load(pathReporte);
            rep.DataDefinition.FormulaFields[12].Text = "\"" + pathLogo + "\"";
            rep.DataDefinition.FormulaFields[13].Text = "\"" + pathQr + "\"";
            rep.DataDefinition.FormulaFields[15].Text = "\"" + timbre.selloCFD + "\"";
            rep.DataDefinition.FormulaFields[16].Text = "\"" + timbre.selloSAT + "\"";
            rep.DataDefinition.FormulaFields[18].Text = "\"" + timbre.UUID + "\"";
            rep.DataDefinition.FormulaFields[19].Text = "\"" + timbre.noCertificadoSAT + "\"";
            rep.DataDefinition.FormulaFields[20].Text = "\"" + timbre.FechaTimbrado + "\"";
            rep.DataDefinition.FormulaFields[21].Text = "\"" + timbre.version + "\"";
            rep.SetDataSource(ds);
            crystalReportViewer1.ReportSource = rep;
        }
    }
}
