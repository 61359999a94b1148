/*
 * Runs the window's jobs from start to finish on the datos.sql data. Each test opens a freshly
 * loaded window through Ventana, picks a cycle range and check boxes, clicks a button and waits
 * for its timer, then reads the grids, the exported file or the report rows. The expected values
 * follow the same data through every view: hours per cycle for each professor, activity
 * breakdowns, averages by appointment and semester, the Excel file and the report. Checked boxes
 * and other state carry over between clicks in one window, and some tests depend on that.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Profesores_HistorialHoras.Tests
{
    // Los trabajos de la ventana, de principio a fin, sobre los datos de datos.sql a través del sustituto de SQL Server
    public class Trabajos
    {
        /// <summary>
        /// This is the main grid. Columna indexes count its hidden columns too, so in the normal
        /// view the first cycle column is index 10, not 6.
        /// </summary>
        const string GRID = "dataGridViewHistorialHorasProfesor";

        [Fact]
        public void AlAbrirListaLosCiclosYElCicloFinalDesdeElElegido()
        {
            using (Form ventana = Ventana.Abre())
            {
                // Cycles are listed newest first. Choosing a start leaves only that cycle and
                // later ones in the final list, and the final text box shows the newest cycle.
                Assert.Equal(new[] { "AGO-DIC 2016", "ENE-JUN 2016", "AGO-DIC 2015", "AGO-DIC 2014" }, ventana.Control<ComboBox>("comboBoxINI").Items.Cast<string>());
                ventana.Control<ComboBox>("comboBoxINI").SelectedItem = "AGO-DIC 2015";
                Assert.Equal(new[] { "AGO-DIC 2016", "ENE-JUN 2016", "AGO-DIC 2015" }, ventana.Control<ComboBox>("comboBoxFIN").Items.Cast<string>());
                Assert.Equal("AGO-DIC 2016", ventana.Control<TextBox>("textBoxFIN").Text);
            }
            // When the tables are empty, both lists stay empty.
            using (Form vacia = Ventana.Abre(false))
            {
                Assert.Empty(vacia.Control<ComboBox>("comboBoxINI").Items);
                Assert.Empty(vacia.Control<ComboBox>("comboBoxFIN").Items);
            }
        }

        [Fact]
        public void NormalDaUnRenglonPorProfesorYUnaColumnaPorCiclo()
        {
            using (Form ventana = Ventana.Abre())
            {
                ventana.Rango("AGO-DIC 2015", "AGO-DIC 2016");
                ventana.Clic("buttonMostrar", "timerMuestra");
                Assert.Equal(new[] { "RPE", "Nombre del Profesor", "Grado Académico", "Fecha de Ingreso", "Horas Periodo 1", "Horas Periodo 2",
                                     "AGO-DIC 2015", "ENE-JUN 2016", "AGO-DIC 2016" }, ventana.Encabezados(GRID));
                // Rows follow the professor's name, not the RPE. Vega is listed even though she
                // has no hours in the range.
                Assert.Equal(new[] { "1002", "1001", "1005" }, ventana.Columna(GRID, 0));
                Assert.Equal(new[] { "DIAZ GOMEZ BRUNO", "LOPEZ PEREZ ANA", "VEGA CRUZ ELENA" }, ventana.Columna(GRID, 1));
                Assert.Equal(new[] { "01/02/2005", "16/08/2010", "16/08/1999" }, ventana.Columna(GRID, 3));
                // Cells without hours stay empty rather than showing 0.
                Assert.Equal(new[] { "5", "12", "" }, ventana.Columna(GRID, 10));
                Assert.Equal(new[] { "7", "3", "" }, ventana.Columna(GRID, 11));
                Assert.Equal(new[] { "", "8", "" }, ventana.Columna(GRID, 12));
                // The report button stays hidden when no activities are shown.
                Assert.True(ventana.Control<Button>("buttonExportar").Visible);
                Assert.False(ventana.Control<Button>("buttonGenerarReporte").Visible);
            }
        }

        [Fact]
        public void InviernosYVeranosAgreganSusPeriodosAlRango()
        {
            using (Form ventana = Ventana.Abre())
            {
                ventana.Rango("AGO-DIC 2014", "AGO-DIC 2016");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // Winter and summer periods are left out until their boxes are checked. Once
                // checked, they sit in date order, with INVIERNO 2015 between AGO-DIC 2015 and
                // ENE-JUN 2016.
                Assert.Equal(new[] { "AGO-DIC 2014", "AGO-DIC 2015", "ENE-JUN 2016", "AGO-DIC 2016" }, ventana.Encabezados(GRID).Skip(6));
                ventana.Marca("checkBoxINV", "checkBoxVER");
                ventana.Clic("buttonMostrar", "timerMuestra");
                Assert.Equal(new[] { "AGO-DIC 2014", "AGO-DIC 2015", "INVIERNO 2015", "ENE-JUN 2016", "VERANO 2016", "AGO-DIC 2016" }, ventana.Encabezados(GRID).Skip(6));
                // Here index 12 is INVIERNO 2015 and index 14 is VERANO 2016.
                Assert.Equal(new[] { "", "10", "" }, ventana.Columna(GRID, 12));
                Assert.Equal(new[] { "15", "", "" }, ventana.Columna(GRID, 14));
            }
        }

        [Fact]
        public void NormalConActividadesDaLasDeCadaProfesorPorPeriodo()
        {
            using (Form ventana = Ventana.Abre())
            {
                ventana.Rango("AGO-DIC 2015", "AGO-DIC 2016");
                ventana.Marca("checkBoxMostrarActividades", "checkBoxENA1", "checkBoxENA2", "checkBoxENA7");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // Each professor gets one row carrying the RPE, then a row per period followed by
                // that period's activity rows. Vega has no hours in the range, so she gets no
                // rows.
                Assert.Equal(new[] { "1002", "", "", "", "", "", "1001", "", "", "", "", "", "", "", "" }, ventana.Columna(GRID, 0));
                Assert.Equal(new[] { "DIAZ GOMEZ BRUNO", "• Periodo: AGO-DIC 2015", "000056 - 003    ALGEBRA", "• Periodo: ENE-JUN 2016",
                                     "001234 - 006    CALCULO I", "000045 - 002    TUTORIAS" }, ventana.Columna(GRID, 1).Take(6));
                // A period row carries that period's total in index 7, and the activity rows leave
                // it empty.
                Assert.Equal(new[] { "", "5", "", "7", "", "" }, ventana.Columna(GRID, 7).Take(6));
                // Index 2 holds the academic grade on a professor row and the days on an activity
                // row. Index 4 holds the appointment type on an activity row.
                Assert.Equal(new[] { "MAESTRIA", "", "LMXJV", "", "LM", "J" }, ventana.Columna(GRID, 2).Take(6));
                Assert.Equal(new[] { "IME", "", "Normal", "", "Profesor Invitado", "Suplencia" }, ventana.Columna(GRID, 4).Take(6));
                // Index 3 holds an activity's schedule.
                Assert.Equal("13:00 - 14:00", ventana.Columna(GRID, 3)[2]);
                Assert.Equal(new[] { "LOPEZ PEREZ ANA", "• Periodo: AGO-DIC 2015", "000056 - 012    ALGEBRA", "001234 - 001    CALCULO I", "000045 - 001    TUTORIAS",
                                     "• Periodo: ENE-JUN 2016", "001234 - 001    CALCULO I", "• Periodo: AGO-DIC 2016", "000056 - 001    ALGEBRA" }, ventana.Columna(GRID, 1).Skip(6));
                // The export grid has one row per activity, with the period first. Its 8 rows are
                // Bruno's 3 activities and Ana's 5.
                Assert.Equal(new[] { "AGO-DIC 2015", "ENE-JUN 2016", "ENE-JUN 2016", "AGO-DIC 2015" }, ventana.Columna("dataGridViewExportar", 0).Take(4));
                // For Bruno's CALCULO I, the name is in index 7, its own hours in 11 and the
                // period total in 12: 4 out of 7.
                Assert.Equal(new[] { "CALCULO I", "4", "7" }, new[] { 7, 11, 12 }.Select(c => ventana.Columna("dataGridViewExportar", c)[1]));
                Assert.Equal(8, ventana.Control<DataGridView>("dataGridViewExportar").Rows.Count);
                Assert.True(ventana.Control<Button>("buttonGenerarReporte").Visible);
            }
        }

        [Fact]
        public void UnSoloCicloDaElTotalDelProfesorSinRenglonesDePeriodo()
        {
            using (Form ventana = Ventana.Abre())
            {
                ventana.Rango("AGO-DIC 2016", "AGO-DIC 2016");
                ventana.Marca("checkBoxMostrarActividades", "checkBoxENA1", "checkBoxENA2", "checkBoxENA7");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // A single cycle needs no period rows. The activity goes straight under the
                // professor, whose row carries the total of 8.
                Assert.Equal(new[] { "LOPEZ PEREZ ANA", "000056 - 001    ALGEBRA" }, ventana.Columna(GRID, 1));
                Assert.Equal(new[] { "8", "" }, ventana.Columna(GRID, 7));
            }
        }

        [Fact]
        public void LasActividadesSonSoloLasDeLosNombramientosMarcados()
        {
            using (Form ventana = Ventana.Abre())
            {
                ventana.Rango("AGO-DIC 2015", "AGO-DIC 2016");
                ventana.Marca("checkBoxMostrarActividades");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // With no appointment box checked, no activity is listed and the export grid stays
                // empty. Vega is still left out.
                Assert.Equal(new[] { "DIAZ GOMEZ BRUNO", "LOPEZ PEREZ ANA" }, ventana.Columna(GRID, 1));
                Assert.Equal(0, ventana.Control<DataGridView>("dataGridViewExportar").Rows.Count);
                ventana.Marca("checkBoxENA2");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // Checking ENA2 keeps only the Suplencia activities, and only the periods that
                // hold one get a period row.
                Assert.Equal(new[] { "DIAZ GOMEZ BRUNO", "• Periodo: ENE-JUN 2016", "000045 - 002    TUTORIAS", "LOPEZ PEREZ ANA", "• Periodo: AGO-DIC 2015",
                                     "000056 - 012    ALGEBRA" }, ventana.Columna(GRID, 1));
                Assert.Equal(new[] { "", "7", "", "", "12", "" }, ventana.Columna(GRID, 7));
                // Index 12 of the export grid is the whole period total, here 7 and 12.
                Assert.Equal(new[] { "7", "12" }, ventana.Columna("dataGridViewExportar", 12));
            }
        }

        [Fact]
        public void PromediosDesglosadosPorNombramientoYSemestre()
        {
            using (Form ventana = Ventana.Abre())
            {
                // Index 1 selects the averages view, which disables the activities box.
                ventana.Control<ComboBox>("comboBoxTipoResumen").SelectedIndex = 1;
                ventana.Rango("AGO-DIC 2015", "AGO-DIC 2016");
                Assert.False(ventana.Control<CheckBox>("checkBoxMostrarActividades").Enabled);
                ventana.Clic("buttonMostrar", "timerMuestra");
                // There is one column per appointment and semester kind, AGO-DIC or ENE-JUN,
                // followed by the totals. Each header splits its two parts with a line break.
                Assert.Equal(new[] { "Normal\r\nAGO-DIC", "Normal\r\nENE-JUN", "Suplencia\r\nAGO-DIC", "Suplencia\r\nENE-JUN", "Profesor Invitado\r\nAGO-DIC",
                                     "Profesor Invitado\r\nENE-JUN", "Total\r\nAGO-DIC", "Total\r\nENE-JUN" }, ventana.Encabezados(GRID).Skip(6));
                // A dash marks an appointment with no hours. Bruno's Total ENE-JUN of 7 is simply
                // his ENE-JUN 2016 total, since that is his only ENE-JUN cycle with hours.
                Assert.Equal(new[] { "1002", "DIAZ GOMEZ BRUNO", "01/02/2005", "12", "12", "IME", "5", "-", "-", "3", "-", "4", "5", "7" },
                             Enumerable.Range(0, 14).Select(c => ventana.Columna(GRID, c)[0]));
                // Ana's Total AGO-DIC of 10 is (12 + 8) / 2, from her AGO-DIC 2015 and 2016
                // totals. Her Suplencia AGO-DIC of 4 comes from 2015 alone.
                Assert.Equal(new[] { "1001", "8", "3", "4", "-", "-", "-", "10", "3" }, new[] { 0, 6, 7, 8, 9, 10, 11, 12, 13 }.Select(c => ventana.Columna(GRID, c)[1]));
                Assert.Equal(2, ventana.Control<DataGridView>(GRID).Rows.Count);
            }
        }

        [Fact]
        public void PromediosDeUnCicloConActividadesEnSuColumnaYConInviernos()
        {
            using (Form ventana = Ventana.Abre())
            {
                ventana.Control<ComboBox>("comboBoxTipoResumen").SelectedIndex = 1;
                ventana.Rango("AGO-DIC 2015", "AGO-DIC 2015");
                ventana.Marca("checkBoxMostrarActividades", "checkBoxENA1", "checkBoxENA2");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // Only appointments that have hours in the range get columns.
                Assert.Equal(new[] { "Normal\r\nAGO-DIC", "Suplencia\r\nAGO-DIC", "Total\r\nAGO-DIC" }, ventana.Encabezados(GRID).Skip(6));
                Assert.Equal(new[] { "LOPEZ PEREZ ANA", "000056 - 012    ALGEBRA", "001234 - 001    CALCULO I", "000045 - 001    TUTORIAS" }, ventana.Columna(GRID, 1).Skip(2));
                // Each activity's hours go into its appointment's column and into Total. CALCULO I
                // 6 plus TUTORIAS 2 make Ana's Normal 8, ALGEBRA's 4 is her Suplencia, and 12 is
                // the total.
                Assert.Equal(new[] { "8", "", "6", "2" }, ventana.Columna(GRID, 6).Skip(2));
                Assert.Equal(new[] { "4", "4", "", "" }, ventana.Columna(GRID, 7).Skip(2));
                Assert.Equal(new[] { "12", "4", "6", "2" }, ventana.Columna(GRID, 8).Skip(2));
                // This box is unchecked directly because Marca only checks boxes.
                ventana.Control<CheckBox>("checkBoxMostrarActividades").Checked = false;
                ventana.Rango("AGO-DIC 2015", "ENE-JUN 2016");
                ventana.Marca("checkBoxINV");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // A checked winter box adds a Normal INVIERNO column between the two semesters.
                // Ana's 10 matches her INVIERNO 2015 hours in the normal view.
                Assert.Equal(new[] { "Normal\r\nAGO-DIC", "Normal\r\nINVIERNO", "Normal\r\nENE-JUN" }, ventana.Encabezados(GRID).Skip(6).Take(3));
                Assert.Equal(new[] { "8", "10", "3" }, new[] { 6, 7, 8 }.Select(c => ventana.Columna(GRID, c)[1]));
            }
        }

        [Fact]
        public void ExportarAExcelEscribeElGridMostradoConSuTitulo()
        {
            using (Form ventana = Ventana.Abre())
            {
                ventana.Rango("AGO-DIC 2015", "ENE-JUN 2016");
                ventana.Clic("buttonMostrar", "timerMuestra");
                string archivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                                              "HISTORIAL DE HORAS DE PROFESORES (DE   AGO-DIC 2015   A   ENE-JUN 2016).xls");
                File.Delete(archivo);
                string mensaje = Ventana.Mensaje(() => ventana.Control<Button>("buttonExportar").PerformClick());
                Assert.Equal("EXPORTAR A EXCEL: Los datos se exportaron a " + archivo, mensaje);
                XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                // The file is SpreadsheetML, with one Row element per line and its Cell values in
                // order. It is reloaded after each export.
                string[][] Renglones() => XDocument.Load(archivo).Descendants(ss + "Row").Select(r => r.Elements(ss + "Cell").Select(c => c.Value).ToArray()).ToArray();
                string[][] renglones = Renglones();
                Assert.Equal(new[] { "HISTORIAL DE HORAS DE PROFESORES (DE   AGO-DIC 2015   A   ENE-JUN 2016)" }, renglones[0]);
                // Only visible columns are written, so the header has 8 cells.
                Assert.Equal(new[] { "RPE", "Nombre del Profesor", "Grado Académico", "Fecha de Ingreso", "Horas Periodo 1", "Horas Periodo 2", "AGO-DIC 2015", "ENE-JUN 2016" }, renglones[1]);
                Assert.Equal(new[] { "1001", "LOPEZ PEREZ ANA", "DOCTORADO", "16/08/2010", "20", "18", "12", "3" }, renglones[3]);
                // The five rows are the title, the header and the three professors.
                Assert.Equal(5, renglones.Length);

                ventana.Marca("checkBoxMostrarActividades", "checkBoxENA1");
                ventana.Clic("buttonMostrar", "timerMuestra");
                Ventana.Mensaje(() => ventana.Control<Button>("buttonExportar").PerformClick());
                renglones = Renglones();
                // With activities shown, the export grid is written instead, and its index 12 is
                // the period hours column.
                Assert.Equal("Núm. Horas Periodo", renglones[1][12]);
                // This is Ana's first Normal activity. The 12 is her whole AGO-DIC 2015 total,
                // including ALGEBRA's 4 Suplencia hours, which are not exported.
                Assert.Equal(new[] { "AGO-DIC 2015", "1001", "LOPEZ PEREZ ANA", "DOCTORADO", "16/08/2010", "20", "001234 - 001", "CALCULO I", "LMV", "07:00 - 09:00",
                                     "Normal", "6", "12" }, renglones[3]);
                // The six rows are the title, the header, Bruno's ALGEBRA and Ana's three Normal
                // activities.
                Assert.Equal(6, renglones.Length);
            }
        }

        [Fact]
        public void ExportarSinDatosAvisaQueNoHayQueExportar()
        {
            using (Form ventana = Ventana.Abre(false))
            {
                ventana.Clic("buttonMostrar", "timerMuestra");
                // On an empty window, Mostrar still runs, and the export answers with this
                // warning.
                Assert.Equal("ATENCIÓN: No hay datos que exportar", Ventana.Mensaje(() => ventana.Control<Button>("buttonExportar").PerformClick()));
            }
        }

        /// <summary>
        /// Stores a 4×4 bitmap as a professor's photo. Call it after Ventana.Abre so the row is in
        /// the database the window reads.
        /// </summary>
        static void PonFoto(int rpe_profesor)
        {
            using (MemoryStream imagen = new MemoryStream())
            {
                new Bitmap(4, 4).Save(imagen, ImageFormat.Bmp);
                Ventana.Ejecuta("INSERT INTO dbo.FotoProfesor (rpe_profesor, fotografia) VALUES (@rpe, @foto)", new SqlParameter("@rpe", rpe_profesor),
                                new SqlParameter("@foto", imagen.ToArray()));
            }
        }

        static DataGridView Reporte(Form ventana)
        {
            // The viewer's records are read from its first child control, treated as a
            // DataGridView with one row per record.
            return (DataGridView)ventana.Control<ReportViewer>("reportViewerHistorialProfesoresConActividades").Controls[0];
        }

        [Fact]
        public void GenerarReporteMuestraLosProfesoresConSuFotoYSusActividades()
        {
            using (Form ventana = Ventana.Abre())
            {
                PonFoto(1001);
                ventana.Rango("AGO-DIC 2015", "AGO-DIC 2015");
                ventana.Marca("checkBoxMostrarActividades", "checkBoxENA1", "checkBoxENA2");
                ventana.Clic("buttonMostrar", "timerMuestra");
                // Mostrar has to run first, because the report button only appears once activities
                // are listed.
                ventana.Clic("buttonGenerarReporte", "timerReporte");
                DataGridView reporte = Reporte(ventana);
                string[] Campo(string nombre) => reporte.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[nombre].Value)).ToArray();
                // There is one record per activity. The RPE repeats on every record, but the name
                // appears only on the professor's first record.
                Assert.Equal(new[] { "1002", "1001", "1001", "1001" }, Campo("rpe_profesor"));
                Assert.Equal(new[] { "DIAZ GOMEZ BRUNO", "LOPEZ PEREZ ANA", "", "" }, Campo("nombre_profesor"));
                Assert.Equal(new[] { "11 años, 11 meses", "", "", "" }, Campo("tiempo_laborado"));
                Assert.Equal(new[] { "AGO-DIC 2015", "AGO-DIC 2015", "AGO-DIC 2015", "AGO-DIC 2015" }, Campo("desc_periodo"));
                // sub_total repeats the period total on every record of that period.
                Assert.Equal(new[] { "5", "12", "12", "12" }, Campo("sub_total"));
                Assert.Equal(new[] { "000056 - 003    ALGEBRA", "000056 - 012    ALGEBRA", "001234 - 001    CALCULO I", "000045 - 001    TUTORIAS" }, Campo("abuelo"));
                Assert.Equal(new[] { "Normal", "Suplencia", "Normal", "Normal" }, Campo("nieto"));
                // Bruno has no photo. Ana's photo comes back as the 4×4 image stored by PonFoto.
                Assert.Null(reporte.Rows[0].Cells["fotografia"].Value as Image);
                Assert.Equal(new Size(4, 4), ((Image)reporte.Rows[1].Cells["fotografia"].Value).Size);
                // While the report is showing, the controls panel is disabled. Closing the report
                // hides its panel and enables the controls again.
                Assert.False(ventana.Control<Panel>("panelControles").Enabled);
                ventana.Control<Button>("buttonCerrarReporte").PerformClick();
                Assert.False(ventana.Control<Panel>("panelHistorialProfesoresConActividades").Visible);
                Assert.True(ventana.Control<Panel>("panelControles").Enabled);

                // The activity boxes are still checked from the first report.
                ventana.Rango("AGO-DIC 2014", "AGO-DIC 2016");
                ventana.Marca("checkBoxINV", "checkBoxVER");
                ventana.Clic("buttonMostrar", "timerMuestra");
                ventana.Clic("buttonGenerarReporte", "timerReporte");
                reporte = Reporte(ventana);
                // Campo captures the reporte variable, so it reads the newly assigned grid. Each
                // record's period carries its cycle key and period code, winter and summer
                // included. The distinct triples appear in record order, not date order.
                Assert.Equal(new[] { "AGO-DIC 2015 2015-2016 S1", "ENE-JUN 2016 2015-2016 S2", "VERANO 2016 2015-2016 VE", "INVIERNO 2015 2015-2016 IV",
                                     "AGO-DIC 2016 2016-2017 S1", "AGO-DIC 2014 2014-2015 S1" },
                             Campo("desc_periodo").Zip(Campo("clave_ciclo_escolar"), (d, c) => d + " " + c).Zip(Campo("periodo"), (d, p) => d + " " + p).Distinct());
            }
        }

        [Fact]
        public void EnElReporteUnProfesorNoTomaLaFotoNiLasActividadesDelAnterior()
        {
            using (Form ventana = Ventana.Abre())
            {
                PonFoto(1002);
                ventana.Rango("AGO-DIC 2014", "AGO-DIC 2016");
                ventana.Marca("checkBoxMostrarActividades", "checkBoxENA2");
                ventana.Clic("buttonMostrar", "timerMuestra");
                ventana.Clic("buttonGenerarReporte", "timerReporte");
                // All three professors get records, and Vega gets one with no activity.
                Assert.Equal(new[] { "1002", "1001", "1005" }, Reporte(ventana).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["rpe_profesor"].Value)));
                Assert.Equal(new[] { "000045 - 002    TUTORIAS", "000056 - 012    ALGEBRA", "" },
                             Reporte(ventana).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["abuelo"].Value)));
                // Bruno's photo stays with him: Ana, on the next record, gets no image and none of
                // his activities.
                Assert.IsAssignableFrom<Image>(Reporte(ventana).Rows[0].Cells["fotografia"].Value);
                Assert.Null(Reporte(ventana).Rows[1].Cells["fotografia"].Value as Image);
            }
        }
    }
}
