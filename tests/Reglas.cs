/*
 * Checks the window's helpers that need no database by calling its non-public methods through
 * Ventana.Llama on a form that is never shown.
 */
using Xunit;

namespace Profesores_HistorialHoras.Tests
{
    // Las reglas que no necesitan la base, tal como la ventana las tiene
    public class Reglas
    {
        private readonly FormProfesores_HistorialHoras ventana = new FormProfesores_HistorialHoras(Ventana.Conexion);

        [Fact]
        public void TiempoLaboradoCuentaAñosYMesesCumplidosHastaElRetiro()
        {
            // Only whole months count: 16/08/2010 to 31/01/2017 is 6 years, 5 months. In the next
            // two lines the end day decides: 20 reaches the 16th and adds a month, while 10 does
            // not.
            Assert.Equal("6 años, 5 meses", ventana.Llama("calculaTiempoLaborado", "16/08/2010", "31/01/2017"));
            Assert.Equal("6 años, 1 meses", ventana.Llama("calculaTiempoLaborado", "16/08/2010", "20/09/2016"));
            Assert.Equal("6 años, 0 meses", ventana.Llama("calculaTiempoLaborado", "16/08/2010", "10/09/2016"));
            // A start on 29 February completes its year on 28 February.
            Assert.Equal("5 años, 0 meses", ventana.Llama("calculaTiempoLaborado", "29/02/2012", "28/02/2017"));
            // An empty end date gives an empty text.
            Assert.Equal("", ventana.Llama("calculaTiempoLaborado", "16/08/2010", ""));
        }

        [Fact]
        public void HorasDeUnaActividadSonDiasPorHorasDelHorario()
        {
            // The hours are the number of day letters times the length of the time span: 3 × 2 =
            // 6. The blank in "J " does not count as a day.
            Assert.Equal("6", ventana.Llama("calculaHorasActividad", "LMV", "07:00 - 09:00"));
            Assert.Equal("3", ventana.Llama("calculaHorasActividad", "J ", "10:00 - 13:00"));
        }

        [Fact]
        public void DescripcionDelCicloSegunElPeriodo()
        {
            // S1 and IV use the first year of the cycle, and S2 and VE use the second year. Any
            // other period gives an empty text.
            Assert.Equal("AGO-DIC 2015", ventana.Llama("obtenDescripcionCicloEscolar", "2015-2016", "S1"));
            Assert.Equal("INVIERNO 2015", ventana.Llama("obtenDescripcionCicloEscolar", "2015-2016", "IV"));
            Assert.Equal("ENE-JUN 2016", ventana.Llama("obtenDescripcionCicloEscolar", "2015-2016", "S2"));
            Assert.Equal("VERANO 2016", ventana.Llama("obtenDescripcionCicloEscolar", "2015-2016", "VE"));
            Assert.Equal("", ventana.Llama("obtenDescripcionCicloEscolar", "2015-2016", "AN"));
        }
    }
}
