using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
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
            Ejecuta(con_datos ? datos : datos.Substring(0, datos.IndexOf("INSERT")));
            FormProfesores_HistorialHoras ventana = new FormProfesores_HistorialHoras(Conexion);
            ventana.Show();
            Application.DoEvents();
            return ventana;
        }

        public static T Control<T>(this Form ventana, string nombre)
        {
            return (T)ventana.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ventana);
        }

        public static object Llama(this Form ventana, string metodo, params object[] argumentos)
        {
            return ventana.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ventana, argumentos);
        }

        // un clic como el del usuario; espera a que el timer que arranca termine su trabajo
        public static void Clic(this Form ventana, string boton, string timer)
        {
            ventana.Control<Button>(boton).PerformClick();
            Timer espera = ventana.Control<Timer>(timer);
            for (DateTime limite = DateTime.Now.AddSeconds(30); espera.Enabled && DateTime.Now < limite;) Application.DoEvents();
            Application.DoEvents();
        }
    }
}
