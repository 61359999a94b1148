/*
 * Drives the real window from tests. It reloads the database from datos.sql, opens the form, and
 * reaches the form's private controls and methods by reflection. Clic and Mensaje pump the message
 * loop themselves, because the window's work runs on timers and its messages are modal boxes. Test
 * parallelization is off for the assembly, since every test reruns the script on the same
 * database.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Profesores_HistorialHoras;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Profesores_HistorialHoras.Tests
{
    // Abre la ventana sobre la base de la configuración (el sustituto de SQL Server) con los datos de datos.sql
    public static class Ventana
    {
        public static string Conexion
        {
            get { return ConfigurationManager.ConnectionStrings["escolar"].ConnectionString; }
        }

        public static void Ejecuta(string sql, params SqlParameter[] parametros)
        {
            using (SqlConnection conexion = new SqlConnection(Conexion))
            using (SqlCommand comando = new SqlCommand(sql, conexion))
            {
                comando.Parameters.AddRange(parametros);
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }

        public static FormProfesores_HistorialHoras Abre(bool con_datos = true)
        {
            string datos = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos.sql"));
            // Without data, only the part of the script before its first INSERT runs, which leaves
            // the tables empty. In that case the script must contain an INSERT, or Substring
            // throws.
            Ejecuta(con_datos ? datos : datos.Substring(0, datos.IndexOf("INSERT")));
            FormProfesores_HistorialHoras ventana = new FormProfesores_HistorialHoras(Conexion);
            ventana.Show();
            // Processes the messages pending after Show, so the form's start-up work is done
            // before the caller reads it.
            Application.DoEvents();
            return ventana;
        }

        public static T Control<T>(this Form ventana, string nombre)
        {
            // Controls are private fields read by name. An unknown name makes GetField return
            // null, and the call then throws.
            return (T)ventana.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ventana);
        }

        public static object Llama(this Form ventana, string metodo, params object[] argumentos)
        {
            return ventana.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ventana, argumentos);
        }

        public static void Rango(this Form ventana, string inicial, string final)
        {
            // The start must be set first, because the final list is built from it.
            ventana.Control<ComboBox>("comboBoxINI").SelectedItem = inicial;
            ventana.Control<ComboBox>("comboBoxFIN").SelectedItem = final;
        }

        public static void Marca(this Form ventana, params string[] casillas)
        {
            // This only checks boxes; a box stays checked until a test clears it.
            foreach (string casilla in casillas) ventana.Control<CheckBox>(casilla).Checked = true;
        }

        // los valores que muestra una columna del grid, renglón por renglón
        public static string[] Columna(this Form ventana, string grid, int columna)
        {
            return ventana.Control<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[columna].FormattedValue)).ToArray();
        }

        public static string[] Encabezados(this Form ventana, string grid)
        {
            // Returns only the visible headers, while Columna indexes every cell, hidden columns
            // included.
            return ventana.Control<DataGridView>(grid).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
        }

        // hace la acción y cierra el mensaje que abre; da su título y su texto
        public static string Mensaje(Action accion)
        {
            string mensaje = null;
            // The action blocks while the modal box is open. The box's own loop keeps serving this
            // timer, which looks for the box by its type name every 100 ms, reads its title and
            // text, and closes it. If no box appears, the result stays null.
            Timer cierra = new Timer { Interval = 100 };
            cierra.Tick += (s, e) =>
            {
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (caja == null) return;
                cierra.Stop();
                mensaje = caja.Text + ": " + caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja);
                caja.Close();
            };
            cierra.Start();
            accion();
            cierra.Stop();
            return mensaje;
        }

        // un clic como el del usuario; espera a que el timer que arranca termine su trabajo
        public static void Clic(this Form ventana, string boton, string timer)
        {
            ventana.Control<Button>(boton).PerformClick();
            Timer espera = ventana.Control<Timer>(timer);
            // Pumps messages until the form's timer stops itself or 30 seconds pass. The final
            // DoEvents handles anything the last tick left queued.
            for (DateTime limite = DateTime.Now.AddSeconds(30); espera.Enabled && DateTime.Now < limite;) Application.DoEvents();
            Application.DoEvents();
        }
    }
}
