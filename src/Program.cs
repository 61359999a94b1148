/*
 * Runs the main form with the config file's connection string named escolar.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Profesores_HistorialHoras
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormProfesores_HistorialHoras(ConfigurationManager.ConnectionStrings["escolar"].ConnectionString));
        }
    }
}
