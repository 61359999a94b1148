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
        const string GRID = "dataGridViewHistorialHorasProfesor";

        [Fact]
        public void AlAbrirListaLosCiclosYElCicloFinalDesdeElElegido()
        {
            using (Form ventana = Ventana.Abre())
            {
                Assert.Equal(new[] { "AGO-DIC 2016", "ENE-JUN 2016", "AGO-DIC 2015", "AGO-DIC 2014" }, ventana.Control<ComboBox>("comboBoxINI").Items.Cast<string>());
                ventana.Control<ComboBox>("comboBoxINI").SelectedItem = "AGO-DIC 2015";
                Assert.Equal(new[] { "AGO-DIC 2016", "ENE-JUN 2016", "AGO-DIC 2015" }, ventana.Control<ComboBox>("comboBoxFIN").Items.Cast<string>());
                Assert.Equal("AGO-DIC 2016", ventana.Control<TextBox>("textBoxFIN").Text);
            }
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
                Assert.Equal(new[] { "1002", "1001", "1005" }, ventana.Columna(GRID, 0));
                Assert.Equal(new[] { "DIAZ GOMEZ BRUNO", "LOPEZ PEREZ ANA", "VEGA CRUZ ELENA" }, ventana.Columna(GRID, 1));
                Assert.Equal(new[] { "01/02/2005", "16/08/2010", "16/08/1999" }, ventana.Columna(GRID, 3));
                Assert.Equal(new[] { "5", "12", "" }, ventana.Columna(GRID, 10));
                Assert.Equal(new[] { "7", "3", "" }, ventana.Columna(GRID, 11));
                Assert.Equal(new[] { "", "8", "" }, ventana.Columna(GRID, 12));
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
                Assert.Equal(new[] { "AGO-DIC 2014", "AGO-DIC 2015", "ENE-JUN 2016", "AGO-DIC 2016" }, ventana.Encabezados(GRID).Skip(6));
                ventana.Marca("checkBoxINV", "checkBoxVER");
                ventana.Clic("buttonMostrar", "timerMuestra");
                Assert.Equal(new[] { "AGO-DIC 2014", "AGO-DIC 2015", "INVIERNO 2015", "ENE-JUN 2016", "VERANO 2016", "AGO-DIC 2016" }, ventana.Encabezados(GRID).Skip(6));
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
                Assert.Equal(new[] { "1002", "", "", "", "", "", "1001", "", "", "", "", "", "", "", "" }, ventana.Columna(GRID, 0));
                Assert.Equal(new[] { "DIAZ GOMEZ BRUNO", "• Periodo: AGO-DIC 2015", "000056 - 003    ALGEBRA", "• Periodo: ENE-JUN 2016",
                                     "001234 - 006    CALCULO I", "000045 - 002    TUTORIAS" }, ventana.Columna(GRID, 1).Take(6));
                Assert.Equal(new[] { "", "5", "", "7", "", "" }, ventana.Columna(GRID, 7).Take(6));
                Assert.Equal(new[] { "MAESTRIA", "", "LMXJV", "", "LM", "J" }, ventana.Columna(GRID, 2).Take(6));
                Assert.Equal(new[] { "IME", "", "Normal", "", "Profesor Invitado", "Suplencia" }, ventana.Columna(GRID, 4).Take(6));
                Assert.Equal("13:00 - 14:00", ventana.Columna(GRID, 3)[2]);
                Assert.Equal(new[] { "LOPEZ PEREZ ANA", "• Periodo: AGO-DIC 2015", "000056 - 012    ALGEBRA", "001234 - 001    CALCULO I", "000045 - 001    TUTORIAS",
                                     "• Periodo: ENE-JUN 2016", "001234 - 001    CALCULO I", "• Periodo: AGO-DIC 2016", "000056 - 001    ALGEBRA" }, ventana.Columna(GRID, 1).Skip(6));
                Assert.Equal(new[] { "AGO-DIC 2015", "ENE-JUN 2016", "ENE-JUN 2016", "AGO-DIC 2015" }, ventana.Columna("dataGridViewExportar", 0).Take(4));
                Assert.Equal(new[] { "CALCULO I", "4", "7" }, new[] { 7, 11, 12 }.Select(c => ventana.Columna("dataGridViewExportar", c)[1]));
                Assert.Equal(8, ventana.Control<DataGridView>("dataGridViewExportar").Rows.Count);
                Assert.True(ventana.Control<Button>("buttonGenerarReporte").Visible);
            }
        }
    }
}
