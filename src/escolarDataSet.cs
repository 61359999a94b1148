/*
 * Gives the form a DataSet with three named tables and a set of table adapters that read and write
 * SQL Server tables through System.Data.SqlClient. Every adapter derives from AdaptadorEscolar,
 * which holds one SqlConnection. The caller must set that connection's string through Connection
 * before any query. consultaDatos fills a table from a parameterized SELECT, and ejecuta runs a
 * statement that returns no rows. The print-table adapter keeps one column list that shapes its
 * DELETE, INSERT and SELECT, so Limpiar, Insertar and Fill all work on the same column set.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Profesores_HistorialHoras
{
    //--Conjunto de datos con las tablas que el formulario enlaza por nombre
    public class escolarDataSet : DataSet
    {
        /// <summary>
        /// The tables start with no columns; SqlDataAdapter.Fill adds columns from the query's
        /// result the first time a table is filled.
        /// </summary>
        public escolarDataSet()
        {
            Tables.Add("DatosGrid");
            Tables.Add("FotoProfesor");
            Tables.Add("Impresion_ProfesoresFotoHistorialActividades");
        }

        public DataTable Impresion_ProfesoresFotoHistorialActividades
        {
            get { return Tables["Impresion_ProfesoresFotoHistorialActividades"]; }
        }
    }
}

namespace Profesores_HistorialHoras.escolarDataSetTableAdapters
{
    public class AdaptadorEscolar
    {
        private SqlConnection conexion = new SqlConnection();
        public bool ClearBeforeFill { get; set; }

        public SqlConnection Connection
        {
            get { return conexion; }
        }

        protected DataTable consultaDatos(DataTable consulta, string txt_consulta, params SqlParameter[] parametros)
        {
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards,
            // so this method, unlike ejecuta, never opens the connection.
            SqlDataAdapter datos = new SqlDataAdapter(txt_consulta, conexion);
            datos.SelectCommand.Parameters.AddRange(parametros);
            // Fill adds rows to whatever the table already holds. Only the print adapter's Fill
            // clears the table first, and only when ClearBeforeFill is set.
            datos.Fill(consulta);
            return consulta;
        }

        protected int ejecuta(string txt, params SqlParameter[] parametros)
        {
            SqlCommand comando = new SqlCommand(txt, conexion);
            comando.Parameters.AddRange(parametros);
            // The connection is opened for each call and closed in finally, so it is closed again
            // even when the command throws.
            conexion.Open();
            try { return comando.ExecuteNonQuery(); }
            finally { conexion.Close(); }
        }
    }

    public class DatosGridTableAdapter : AdaptadorEscolar
    {
        public DataTable GetData()
        {
            return consultaDatos(new DataTable(), " SELECT [RPE], [Nombre del Profesor], [Grado Académico], [Fecha de Ingreso], [Carrera Asignada], [Horas Periodo 1], "
                               + "        [Horas Periodo 2], [Total], fecha_retiro FROM dbo.DatosGrid ");
        }
    }

    public class FotoProfesorTableAdapter : AdaptadorEscolar
    {
        public DataTable GetData(int rpe_profesor)
        {
            // The result has zero rows when no photo row matches that rpe.
            return consultaDatos(new DataTable(), " SELECT rpe_profesor, fotografia FROM dbo.FotoProfesor WHERE (rpe_profesor = @rpe_profesor) ",
                                 new SqlParameter("@rpe_profesor", rpe_profesor));
        }
    }

    public class Impresion_ProfesoresFotoHistorialActividadesTableAdapter : AdaptadorEscolar
    {
        private static readonly string[] COLUMNAS = { "orden", "rpe_profesor", "nombre_profesor", "grado_academico", "fecha_ingreso", "horas_periodo1",
                                                      "horas_periodo2", "tiempo_laborado", "clave_ciclo_escolar", "periodo", "desc_periodo",
                                                      "carrera_asignada", "sub_total", "abuelo", "padre", "hijo", "nieto", "fotografia" };

        public int Limpiar()
        {
            return ejecuta(" DELETE FROM dbo.Impresion_ProfesoresFotoHistorialActividades ");
        }

        public int Insertar(int orden, int rpe_profesor, string nombre_profesor, string grado_academico, string fecha_ingreso, string horas_periodo1,
                            string horas_periodo2, string tiempo_laborado, string clave_ciclo_escolar, string periodo, string desc_periodo,
                            string carrera_asignada, string sub_total, string abuelo, string padre, string hijo, string nieto, byte[] fotografia)
        {
            object[] valores = { orden, rpe_profesor, nombre_profesor, grado_academico, fecha_ingreso, horas_periodo1, horas_periodo2, tiempo_laborado,
                                 clave_ciclo_escolar, periodo, desc_periodo, carrera_asignada, sub_total, abuelo, padre, hijo, nieto };
            SqlParameter[] parametros = new SqlParameter[COLUMNAS.Length];
            // Each parameter is named after COLUMNAS at the same index, so the order of valores
            // must match that list. A null string becomes DBNull and is stored as NULL.
            for (int i = 0; i < valores.Length; i++) parametros[i] = new SqlParameter("@" + COLUMNAS[i], valores[i] ?? DBNull.Value);
            // The photo takes the slot after the 17 values: valores.Length is 17, so it fills
            // index 17, the 18th and last name in COLUMNAS. Giving the type explicitly as
            // VarBinary with size -1 keeps the parameter binary even when its value is DBNull.
            parametros[valores.Length] = new SqlParameter("@fotografia", SqlDbType.VarBinary, -1) { Value = (object)fotografia ?? DBNull.Value };
            // Both lists come from COLUMNAS, for example "(orden, rpe_profesor, ...)" and "VALUES
            // (@orden, @rpe_profesor, ...)".
            return ejecuta(" INSERT INTO dbo.Impresion_ProfesoresFotoHistorialActividades (" + string.Join(", ", COLUMNAS) + ") "
                         + " VALUES (@" + string.Join(", @", COLUMNAS) + ") ", parametros);
        }

        public int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill) dataTable.Clear();
            // The return value is the number of rows now in the table. When ClearBeforeFill is
            // false, that count includes rows left from before.
            return consultaDatos(dataTable, " SELECT " + string.Join(", ", COLUMNAS) + " FROM dbo.Impresion_ProfesoresFotoHistorialActividades ORDER BY orden ").Rows.Count;
        }
    }
}
