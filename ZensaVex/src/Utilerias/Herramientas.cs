using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Xml.Linq;
using ZensaVex.Factura.Cfdi;
using CrystalDecisions.Shared;
using System.Drawing;
using System.Security.Cryptography;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using System.Xml.Xsl;
using ZensaVex.Impresa;
using ZensaVex.Registro;
using Microsoft.Win32;

namespace ZensaVex.Utilerias
{
    /// <summary>
    /// Clase para agrupar herramientas de uso general
    /// </summary>
    public class Herramientas
    {
        /// <summary>
        /// Metodo para calcular el HASH (SHA-1) de una cadena de texto
        /// </summary>
        /// <param name="toHash">Texto a hashear</param>
        /// <returns>El Hash de la cadena proporcionada</returns>
        public static string Hash(string toHash)
        {
            Encoder enc = Encoding.UTF8.GetEncoder();
            byte[] buffer = new byte[enc.GetByteCount(toHash.ToCharArray(), 0, toHash.Length, true)];
            enc.GetBytes(toHash.ToCharArray(), 0, toHash.Length, buffer, 0, true);
            using (SHA1 sha1 = new SHA1CryptoServiceProvider())
            {
                byte[] sha1hash = sha1.ComputeHash(buffer);
                return BitConverter.ToString(sha1hash).Replace("-", "").ToLower();
            }
        }

        /// <summary>
        /// Convierte un comprobante a xml
        /// </summary>
        /// <param name="factura">El comprobante</param>
        /// <returns>Un string con el valor de la factura en xml</returns>
        public static string Comprobante2Xml(Comprobante factura)
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
            StreamWriter wr = new StreamWriter("tmp");
            serializer.Serialize(wr, factura);
            wr.Close();
            // The serializer output is rewritten in place so every table and the root carry the
            // "cfdi" prefix before the schema location is added; loading before this step would
            // yield an unprefixed document.
            AsignaPrefijos("tmp");

            xmldoc.Load("tmp");
            XmlAttribute atrib = xmldoc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            atrib.Value = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd";
            if (xmldoc.DocumentElement != null) xmldoc.DocumentElement.SetAttributeNode(atrib);
            return xmldoc.InnerXml;
        }

        /// <summary>
        /// Round-trips the file through a DataSet to stamp the "cfdi" prefix on the dataset and
        /// each table, then overwrites the same file. The file must already exist and hold XML that
        /// DataSet.ReadXml can infer tables from.
        /// </summary>
        internal static void AsignaPrefijos(string fileName)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(fileName);
            ds.Prefix = "cfdi";
            foreach (DataTable table in ds.Tables)
            {
                table.Prefix = "cfdi";
            }
            // The prefixed XML is also echoed to the console; the file written next is what
            // callers read.
            Console.Write(ds.GetXml());
            ds.WriteXml(fileName);
        }

        /// <summary>
        /// Serializes with "cfdi" bound to the CFDI 3 namespace, then reloads the saved file to add
        /// xsi:schemaLocation listing both the CFDI 3.2 and iedu schemas, and saves again over the
        /// same path.
        /// </summary>
        public static void AsignaPrefijos(Comprobante cfdi, string pathsave)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            var sw = new StreamWriter(pathsave);
            var serializador = new XmlSerializer(cfdi.GetType());
            serializador.Serialize(sw, cfdi, ns);
            sw.Close();
            var doc2 = new XmlDocument();
            doc2.Load(pathsave);

            var compAtrib = doc2.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            compAtrib.Value = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd ";
            doc2.DocumentElement.Attributes.Append(compAtrib);
            doc2.Save(pathsave);
        }

        /**
         * Convierte un archivo cfdi a Comprobante
         */
        public static Comprobante Xml2Comprobante(string xml)
        {
            XmlDocument xd = new XmlDocument();
            // A null resolver stops the loader from fetching any external DTD or entity referenced
            // by the incoming text.
            xd.XmlResolver = null;
            xd.LoadXml(xml);
            // The text goes through the shared "tmp" file in the working directory because
            // Archivo2Comprobante reads from a path; any other helper using "tmp" overwrites it.
            xd.Save("tmp");
            return Archivo2Comprobante("tmp");
        }

        /**
         * Convierte un archivo a una cadena Xml
         */

        public static string Archivo2Xml(string filename)
        {

            /**
             * Esta linea lee todo el archivo
             */
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filename);
            return doc.OuterXml;
        }

        /**
         * Convierte una cadena Xml a un archivo
         */
        public static string Xml2Archivo(string xml, string pathTosave)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            doc.Save(pathTosave);
            return pathTosave;
        }


        /// <summary>
        /// Reads the stamp from cfdi:Complemento/tfd:TimbreFiscalDigital directly under the root.
        /// If no stamp is present, the returned object keeps its default values; if several are
        /// present, the last one wins. A stamp missing any of the five attributes throws a
        /// NullReferenceException.
        /// </summary>
        public static TimbreFiscalDigital Archivo2Timbre(String fileName)
        {
            var timbre = new TimbreFiscalDigital();
            var doc = XElement.Load(fileName);
            XNamespace ns = "http://www.sat.gob.mx/cfd/3";
            XNamespace ns2 = "http://www.sat.gob.mx/TimbreFiscalDigital";
            IEnumerable<XElement> query =
                from el in doc.Elements(ns + "Complemento").Elements(ns2 + "TimbreFiscalDigital")
                select el;

            foreach (XElement elemento in query)
            {
                timbre.UUID = elemento.Attribute("UUID").Value;
                // DateTime.Parse uses the current culture, so the stamp date is read as the
                // machine's locale interprets it.
                timbre.FechaTimbrado = DateTime.Parse(elemento.Attribute("FechaTimbrado").Value);
                timbre.noCertificadoSAT = elemento.Attribute("noCertificadoSAT").Value;
                timbre.selloCFD = elemento.Attribute("selloCFD").Value;
                timbre.selloSAT = elemento.Attribute("selloSAT").Value;
            }
            return timbre;
        }

        /// <summary>
        /// Gets the status code from cancellation answer from SAT
        /// </summary>
        /// <param name="filename">path to file of answer ex. "SomeUUID.xml"</param>
        /// <returns>Enum associated to the status code</returns>
        public static CodigosSat CodigoEstatusCancelacion(string filename)
        {
            // Looks two levels below the root for any element named EstatusUUID, ignoring
            // namespace; the last one found decides the result.
            var xml = XElement.Load(filename);
            // When no EstatusUUID element exists the result is code 1. A non-numeric value makes
            // int.Parse throw.
            var respValue = 1;
            foreach (var hijo in xml.Elements())
            {
                foreach (var nieto in hijo.Elements())
                {
                    if (nieto.Name.LocalName == "EstatusUUID")
                    {
                        respValue = int.Parse(nieto.Value);
                    }
                }
            }
            return (CodigosSat)respValue;
        }


        /// <summary>
        /// Convierte un archivo a una estructura de comprobante fiscal
        /// </summary>
        /// <param name="fileName">Nombre del archivo Xml</param>
        public static Comprobante Archivo2Comprobante(string fileName)
        {
            var ser = new XmlSerializer(typeof(Comprobante));
            // The stream is opened in FileMode.Open, so the file must exist. It is closed even
            // when deserialization throws.
            using (Stream reader = new FileStream(fileName, FileMode.Open))
            {
                return (Comprobante)ser.Deserialize(reader);
            }
        }

        /// <summary>
        /// Always writes to the fixed relative file "tmp" and returns that name, so callers share
        /// one scratch file with the other helpers.
        /// </summary>
        public static string Comprobante2Archivo(Comprobante factura)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
            StreamWriter wr = new StreamWriter("tmp");
            serializer.Serialize(wr, factura);
            wr.Close();
            return "tmp";
        }

        /// <summary>
        /// Convierte una instancia de tipo Iedu a un elemento xml
        /// </summary>
        /// <param name="factura"></param>
        /// <returns></returns>
        public static XmlElement IEDU2XmlElement(instEducativas factura)
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlElement elem = xmldoc.CreateElement("instEducativas");
            XmlSerializer serializer = new XmlSerializer(typeof(instEducativas));
            StringBuilder sb = new StringBuilder();
            StringWriter wr = new StringWriter(sb);
            serializer.Serialize(XmlWriter.Create(wr, new XmlWriterSettings { OmitXmlDeclaration = true }), factura);
            // The serializer output, without an XML declaration, is placed inside a wrapper
            // element named instEducativas, which gives a nested element with the same name.
            elem.InnerXml = wr.ToString();
            return elem;
        }

        /// <summary>
        /// Guarda un comprobante a una ruta especifica
        /// </summary>
        /// <param name="factura">El objeto de tipo Comprobante</param>
        /// <param name="pathTosave">La ruta donde se va a guardar</param>
        /// <returns></returns>
        public static string Comprobante2Archivo(Comprobante factura, string pathTosave)
        {
            var serializer = new XmlSerializer(typeof(Comprobante));
            var wr = new StreamWriter(pathTosave);
            serializer.Serialize(wr, factura);
            wr.Close();
            return pathTosave;
        }

        /// <summary>
        /// Inserts the stamp fragment into cfdi:Complemento, creating that element at the end of
        /// the root if it is absent. The lookup matches the literal qualified name
        /// "cfdi:Complemento", so a document using another prefix takes the creation branch.
        /// </summary>
        public static string AddTimbre(string timbre, string comprobante)
        {
            var xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.LoadXml(comprobante);
            var root = xdoc.DocumentElement;
            var list = root.GetElementsByTagName("cfdi:Complemento");

            if (list.Count == 0)
            {
                // The node is created in the CFDI namespace with the "cfdi" prefix.
                var complemento = xdoc.CreateNode(XmlNodeType.Element, "Complemento", "http://www.sat.gob.mx/cfd/3");
                complemento.Prefix = "cfdi";
                root.AppendChild(complemento);
                complemento.InnerXml = timbre;
            }
            else
            {
                // Appending through InnerXml re-parses the existing children plus the fragment, so
                // the stamp must be well-formed XML on its own.
                list[0].InnerXml += timbre;
            }

            return xdoc.OuterXml;
        }

        /// <summary>
        /// Obtiene un string del codigo en un cbb
        /// </summary>
        /// <param name="fileName">Ruta del archivo png</param>
        /// <returns></returns>
        public static string CBB2String(string fileName)
        {
            var decoder = new QRCodeDecoder();
            using (var imagen = new Bitmap(fileName))
            {
                return decoder.decode(new QRCodeBitmapImage(imagen), Encoding.UTF8);
            }
        }


        /// <summary>
        /// Guarda un cbb de un texto en la ruta indicada
        /// </summary>
        /// <param name="texto">Texto a guardar</param>
        /// <param name="path2save">Ruta del archivo a guardar</param>

        public static void String2CBB(string texto, string path2save)
        {
            //Aqui obtiene el codigo en bits
            var cbb = String2CBB(texto);

            //Se guarda como imagen png
            cbb.Save(path2save);
        }

        public static Bitmap String2CBB(string texto)
        {
            // Byte mode with error correction level Q, and version 0 so the encoder picks the
            // smallest symbol that fits the text.
            var encoder = new QRCodeEncoder
            {
                QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE,
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q,
                QRCodeVersion = 0,
                QRCodeBackgroundColor = Color.White,
                QRCodeForegroundColor = Color.Black
            };

            return encoder.Encode(texto, Encoding.UTF8);
        }

        /// <summary>
        /// Genera la cadena de vericicacion CCCD de un comprobante TFD.
        /// </summary>
        /// <param name="fileName">Ruta del archivo Xml del comprobante</param>
        /// <returns></returns>
        public static string CCCD(string fileName)
        {
            // The XSLT file is looked up beside the executable. The result is written to "tmp" and
            // then read back with its line breaks removed.
            var xslt = new XslTransform();
            xslt.Load(generaRuta("cadenaoriginal_TFD_1_0.xslt"));
            xslt.Transform(fileName, "tmp");
            return LeerArchivo("tmp");
        }

        public static string CodigoQr(string fileName)
        {
            var timbre = Archivo2Timbre(fileName);
            var comprobante = Archivo2Comprobante(fileName);
            // The total takes the fixed 10.6 width of the fiscal QR code: for example, 1234.5 gives
            // "0000001234.500000". The decimal separator follows the current culture.
            return "?re=" + comprobante.Emisor.rfc + "&rr=" + comprobante.Receptor.rfc +
                   "&tt=" + string.Format("{0:0000000000.000000}", comprobante.total) + "&id=" + timbre.UUID;
        }

        /// <summary>
        /// Lee el contenido de un archivo de texto
        /// </summary>
        /// <param name="fileName">Ruta del archivo</param>
        /// <returns></returns>
        private static string LeerArchivo(string fileName)
        {
            var sr = new StreamReader(fileName);
            string line = sr.ReadLine();
            string sContenido = "";

            // Lines are joined with no separator, so the result has every line break stripped.
            while (line != null)
            {
                sContenido += line;
                line = sr.ReadLine();
            }

            sr.Close();
            return sContenido;
        }
        /// <summary>
        /// Cambia la codificacion de una archivo a UTF8
        /// </summary>
        /// <param name="fileName"></param>
        public static void GuardarUtf8(string fileName)
        {
            var xd = new XmlDocument();
            xd.XmlResolver = null;
            xd.Load(fileName);
            // FileMode.Create truncates the file only after the XML has been fully loaded into
            // memory, so reading and rewriting the same path works. The writer is never flushed or
            // disposed before the stream is closed.
            var sw = File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
            var xwsetting = new XmlWriterSettings();
            xwsetting.Encoding = Encoding.UTF8;
            var xw = XmlWriter.Create(sw, xwsetting);
            xd.Save(xw);
            sw.Close();
        }
        /// <summary>
        /// Crea un reporte de impresion y lo muestra en pantalla
        /// </summary>
        /// <param name="fileName"></param>
        public static void CFDI2Previo(string fileName, string logoPath, string funciones)
        {
            try
            {
                // The QR image is written next to the XML, with its extension changed to ".png".
                var cbbPath = Path.ChangeExtension(fileName, ".png");
                String2CBB(CodigoQr(fileName), cbbPath);
                var previo = new Previo();
                previo.pathReporte = generaRuta("facturaCFDI.rpt");
                previo.pathQr = cbbPath;
                previo.pathXml = fileName;
                previo.pathLogo = logoPath;
                previo.timbre = Archivo2Timbre(fileName);
                previo.showReport();
                previo.ShowDialog();
            }
            catch (Exception e)
            {
                // Rethrowing this way keeps only the message and inner exception, so the original
                // stack trace is lost.
                throw new Exception(e.Message, e.InnerException);
            }
        }


        /// <summary>
        /// Genera la ruta de un archivo para que la aplicacion lo pueda encontrar
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal static string generaRuta(string fileName)
        {
            return DirectorioActual() + @"\" + fileName;
        }

        /// <summary>
        /// Obtiene el directorio donde reside la aplicacion actual
        /// </summary>
        /// <returns></returns>
        internal static string DirectorioActual()
        {
            // Resolves files beside the executing assembly instead of the working directory, so
            // the report and XSLT files must ship with the DLL.
            return DirectorioActual(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        private static string DirectorioActual(string ruta)
        {
            return Path.GetDirectoryName(ruta);
        }


        /// <summary>
        /// Genera un archivo PDF con los datos del comprobante fiscal y retorna su ruta
        /// </summary>
        /// <param name="fileName"></param>
        public static string CFDI2PDF(string fileName, string logoPath, string funciones)
        {
            try
            {
                string savename = Path.ChangeExtension(fileName, ".pdf");
                var cbbPath = Path.ChangeExtension(fileName, ".png");

                var timbreF = Archivo2Timbre(fileName);
                using (var rep = new ReportDocument())
                {
                    String2CBB(CodigoQr(fileName), cbbPath);
                    var ds = new DataSet("Comprobante");
                    ds.ReadXmlSchema(generaRuta("cfdv32.xsd"));
                    ds.ReadXml(fileName);
                    rep.Load(generaRuta("facturaCFDI.rpt"));

                    // Formula fields are addressed by position, so these indexes depend on the
                    // field order inside facturaCFDI.rpt.
                    rep.DataDefinition.FormulaFields[12].Text = "\"" + logoPath + "\"";
                    rep.DataDefinition.FormulaFields[13].Text = "\"" + cbbPath + "\"";
                    rep.DataDefinition.FormulaFields[15].Text = "\"" + timbreF.selloCFD + "\"";
                    rep.DataDefinition.FormulaFields[16].Text = "\"" + timbreF.selloSAT + "\"";
                    rep.DataDefinition.FormulaFields[18].Text = "\"" + timbreF.UUID + "\"";
                    rep.DataDefinition.FormulaFields[19].Text = "\"" + timbreF.noCertificadoSAT + "\"";
                    rep.DataDefinition.FormulaFields[20].Text = "\"" + timbreF.FechaTimbrado + "\"";
                    rep.DataDefinition.FormulaFields[21].Text = "\"" + timbreF.version + "\"";
                    // The functions argument has the form "name*value|name*value". Any block
                    // without a '*' makes single[1] throw, and an empty or null argument also
                    // fails.
                    var blocks = funciones.Split('|');
                    foreach (var block in blocks)
                    {
                        var single = block.Split('*');
                        rep.DataDefinition.FormulaFields[single[0]].Text = "\"" + single[1] + "\"";
                    }
                    rep.SetDataSource(ds);
                    var subreport2 = rep.OpenSubreport("Traslados");
                    subreport2.SetDataSource(ds);
                    var comprobante = Archivo2Comprobante(fileName);
                    // The "retencion" subreport is bound only when the invoice has withholdings.
                    // Impuestos must not be null or this check throws.
                    if (comprobante.Impuestos.Retenciones != null)
                    {
                        var subreport = rep.OpenSubreport("retencion");
                        subreport.SetDataSource(ds);
                    }

                    rep.ExportToDisk(ExportFormatType.PortableDocFormat, savename);

                    return savename;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                MessageBox.Show(e.StackTrace);
                // On failure the method returns the exception text instead of a path, so callers
                // cannot tell a path from an error by its type alone.
                return (e.InnerException ?? e).ToString();
            }
        }


        public static void CFDI2Print(string fileName, string logoPath, string funciones)
        {
            var cbbPath = Path.ChangeExtension(fileName, ".png");

            var timbreF = Archivo2Timbre(fileName);
            using (var rep = new ReportDocument())
            {
                String2CBB(CodigoQr(fileName), cbbPath);
                var ds = new DataSet("Comprobante");
                ds.ReadXmlSchema(generaRuta("cfdv32.xsd"));
                ds.ReadXml(fileName);
                rep.Load(generaRuta("facturaCFDI.rpt"));

                rep.DataDefinition.FormulaFields[12].Text = "\"" + logoPath + "\"";
                rep.DataDefinition.FormulaFields[13].Text = "\"" + cbbPath + "\"";
                rep.DataDefinition.FormulaFields[15].Text = "\"" + timbreF.selloCFD + "\"";
                rep.DataDefinition.FormulaFields[16].Text = "\"" + timbreF.selloSAT + "\"";
                rep.DataDefinition.FormulaFields[18].Text = "\"" + timbreF.UUID + "\"";
                rep.DataDefinition.FormulaFields[19].Text = "\"" + timbreF.noCertificadoSAT + "\"";
                rep.DataDefinition.FormulaFields[20].Text = "\"" + timbreF.FechaTimbrado + "\"";
                rep.DataDefinition.FormulaFields[21].Text = "\"" + timbreF.version + "\"";
                rep.SetDataSource(ds);
                var subreport2 = rep.OpenSubreport("Traslados");
                subreport2.SetDataSource(ds);
                var comprobante = Archivo2Comprobante(fileName);
                if (comprobante.Impuestos.Retenciones != null)
                {
                    var subreport = rep.OpenSubreport("retencion");
                    subreport.SetDataSource(ds);
                }
                var subreport3 = rep.OpenSubreport("Regimen");
                subreport3.SetDataSource(ds);

                PrintDialog pdi = new PrintDialog();
                pdi.ShowNetwork = true;
                if (DialogResult.OK == pdi.ShowDialog())
                {
                    rep.PrintOptions.PrinterName = pdi.PrinterSettings.PrinterName;
                    // Prints one copy, uncollated, where start and end page 0 mean the whole
                    // report.
                    rep.PrintToPrinter(1, false, 0, 0);
                }

            }

        }



        /**
         * Codifica a base64 una cadena
         */
        public static string Encode(string str)
        {
            var encbuff = Encoding.UTF8.GetBytes(str);
            return Convert.ToBase64String(encbuff);
        }

        /// <summary>
        /// Decodifica una cadena en formato base 64
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decode(string str)
        {
            var decbuff = Convert.FromBase64String(str);
            return Encoding.UTF8.GetString(decbuff);
        }

        /// <summary>
        /// Convierte un objeto de tipo Empresa a su equivalente en xml
        /// </summary>
        /// <param name="empresa"></param>
        /// <returns></returns>
        public static string Empresa2Xml(ZensaVex.Registro.Empresa empresa)
        {
            XmlDocument xmldoc = new XmlDocument();
            XmlSerializer serializer = new XmlSerializer(typeof(ZensaVex.Registro.Empresa));
            StreamWriter wr = new StreamWriter("tmp");
            serializer.Serialize(wr, empresa);
            wr.Close();
            xmldoc.Load("tmp");
            return xmldoc.InnerXml;
        }

        /// <summary>
        /// Gets a setting in the registry of the computer.
        /// </summary>
        /// <param name="appName">The name of the software or application. For example: Notepad.</param>
        /// <param name="section">The section of the application that requires the setting value. For example: NoteTools.</param>
        /// <param name="key">The key that holds the value. For example: Position.</param>
        public static string GetSetting
            (
                string appName,
                string section,
                string key,
                string sDefault
            )
        {
            RegistryKey rk = Registry.CurrentUser;
            RegistryKey sk1 = rk.OpenSubKey(@"Software\ZensaVex\" + appName + "\\" + section);
            var setting = sDefault;
            // A missing subkey or value gives sDefault. A non-string value makes the cast throw.
            if (sk1 != null)
            {
                setting = (string)sk1.GetValue(key, sDefault);
                sk1.Close();
            }
            return setting;
        }// End of GetSetting

        /// <summary>
        /// Gets a setting in the registry of the computer.
        /// </summary>
        /// <param name="appName">The name of the software or application. For example: Notepad.</param>
        /// <param name="section">The section of the application that requires the setting value. For example: NoteTools.</param>
        /// <param name="key">The key that holds the value. For example: Position.</param>
        /// 

        public static string GetSetting
            (
                string appName,
                string section,
                string key
                )
        {
            return GetSetting(appName, section, key, "");
        }// End of GetSetting

        /// <summary>
        /// Saves a key, value pair setting to the registry.
        /// </summary>
        /// <param name="appName">The name of the software or application. For example: Notepad.</param>
        /// <param name="section">The section of the application that requires the setting value. For example: NoteTools.</param>
        /// <param name="key">The key that holds the value. For example: Position.</param>
        public void SaveSetting(string appName, string section, string key, string setting)
        {
            RegistryKey rk = Registry.CurrentUser;
            // CreateSubKey opens the key, or creates it if it is absent, under
            // HKCU\Software\ZensaVex.
            RegistryKey sk1 = rk.CreateSubKey(@"Software\ZensaVex\" + appName + "\\" + section);
            sk1.SetValue(key, setting);
            sk1.Close();
        }

    }


}
