/*
 * Writes the visible columns and every row of a DataGridView into an Excel 2003 XML workbook in
 * the user's Documents folder, then shows the saved path in a message box. ExportarDatosExcel
 * builds the whole workbook in one StringBuilder: a title row, a header row of column captions,
 * then one row per grid row. Each row goes through agregaRenglon, which writes every value as a
 * String cell.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace MandarGridAExcel
{
    //--Manda el contenido de un grid a un libro de Excel (XML de Excel 2003), sin necesidad de tener Office
    public class FormMandarAExcel : Form
    {
        public void ExportarDatosExcel(DataGridView grid, string titulo)
        {
            StringBuilder hoja = new StringBuilder();
            hoja.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n")
                .Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n")
                .Append("<Worksheet ss:Name=\"Hoja1\"><Table>\n");
            agregaRenglon(hoja, new object[] { titulo });
            List<DataGridViewColumn> visibles = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            agregaRenglon(hoja, visibles.Select(c => (object)c.HeaderText));
            // FormattedValue gives each cell's text as the grid displays it. Looking cells up by
            // each visible column's Index keeps hidden columns out of the data rows, just as they
            // are left out of the header row.
            foreach (DataGridViewRow renglon in grid.Rows) agregaRenglon(hoja, visibles.Select(c => renglon.Cells[c.Index].FormattedValue));
            hoja.Append("</Table></Worksheet>\n</Workbook>\n");
            string carpeta = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(carpeta);
            // The title also names the file, and File.WriteAllText replaces any existing file with
            // that name.
            string archivo = Path.Combine(carpeta, titulo + ".xls");
            // UTF8Encoding(false) writes no byte-order mark, so the bytes start with the XML
            // declaration that names utf-8.
            File.WriteAllText(archivo, hoja.ToString(), new UTF8Encoding(false));
            MessageBox.Show("Los datos se exportaron a " + archivo, "EXPORTAR A EXCEL", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void agregaRenglon(StringBuilder hoja, IEnumerable<object> valores)
        {
            hoja.Append("<Row>");
            foreach (object valor in valores)
                hoja.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(Convert.ToString(valor))).Append("</Data></Cell>");
            hoja.Append("</Row>\n");
        }
    }
}
