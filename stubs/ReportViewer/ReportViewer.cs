// STAND-IN for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), a report renderer that no package
// registry serves. It renders nothing: RefreshReport() reads the report definition (.rdlc) embedded in the
// program, and shows in a grid the rows of the data source that the report's data set names, one column per
// field of the definition (byte[] fields as images, in a column typed Bitmap, which Mono's grid draws as a
// picture). Only the members that the program calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { PrintLayout }

    public enum ZoomMode { PageWidth }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public string ReportEmbeddedResource { get; set; }
    }

    public class ReportViewer : Control
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                                                                 RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public ReportViewer()
        {
            Controls.Add(grid);
            // Mono's image column draws no DBNull: the rows without a photo hand on null
            grid.CellFormatting += (sender, e) => { if (e.Value == DBNull.Value) e.Value = null; };
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ZoomMode ZoomMode { get; set; }

        // page layout and zoom have nothing to change in a grid
        public void SetDisplayMode(DisplayMode modo)
        {
        }

        public void RefreshReport()
        {
            XDocument definicion;
            using (Stream rdlc = FindForm().GetType().Assembly.GetManifestResourceStream(LocalReport.ReportEmbeddedResource))
                definicion = XDocument.Load(rdlc);
            XElement dataSet = definicion.Descendants().First(e => e.Name.LocalName == "DataSet");
            string nombre = (string)dataSet.Attribute("Name");
            object valor = LocalReport.DataSources.First(d => d.Name == nombre).Value;
            IEnumerable renglones = (valor is IListSource) ? ((IListSource)valor).GetList() : (IEnumerable)valor;
            List<string> campos = new List<string>();
            DataTable reporte = new DataTable(nombre);
            foreach (XElement campo in dataSet.Descendants().Where(e => e.Name.LocalName == "Field"))
            {
                campos.Add(campo.Elements().First(e => e.Name.LocalName == "DataField").Value);
                reporte.Columns.Add((string)campo.Attribute("Name"), typeof(object));
            }
            List<object[]> filas = new List<object[]>();
            foreach (DataRowView renglon in renglones)
                filas.Add(campos.Select(c => renglon[c] is byte[] ? new Bitmap(new MemoryStream((byte[])renglon[c])) : renglon[c]).ToArray());
            for (int c = 0; c < campos.Count; c++)
                if (filas.Any(f => f[c] is Bitmap)) reporte.Columns[c].DataType = typeof(Bitmap);
            foreach (object[] fila in filas) reporte.Rows.Add(fila);
            grid.DataSource = reporte;
        }
    }
}
