using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using MandarGridAExcel;
namespace Profesores_HistorialHoras
{
    public partial class FormProfesores_HistorialHoras : Form
    {
        private string CADENA_CONEXION = "";
        //DATOS PARA OBTENER LA INFO
        private string CICLO_INICIAL = "";
        private string CICLO_FINAL = "";
        private DataTable CICLOS_INICIALES = new DataTable();
        private DataTable CICLOS_FINALES = new DataTable();
        private string INCLUIR_INVIERNO = "IV";        
        private string INCLUIR_VERANO = "VE";                       
        private string ID_DEPENDENCIA = "";
        private string DESC_PERIODO_ACTIV = "";
        private DataTable HISTORIAL_HORAS_PROFESOR = new DataTable();
        private DataTable ACTIVIDADES = new DataTable();
        private bool REPORTE_CONFIGURADO = false;

        public struct Cuenta
        {
            public string id;
            public int suma;
            public int n;
            public decimal total;
        }
        //-----NUM SEMESTRES PROMEDIOS DESGLOSADOS
        public struct NumSemestres
        {
            public int ene_jun;
            public int ago_dic;
            public int inv;
            public int ver;
        }


        public FormProfesores_HistorialHoras(string cadena_conexion)
        {
            CADENA_CONEXION = cadena_conexion;
            InitializeComponent();
        }

        private void FormProfesores_HistorialHoras_Load(object sender, EventArgs e)
        {
            cambiaCadenasDeConexion();
            //--ID FACULTAD
            DataTable fac = new DataTable();
            consultaDatos(ref fac, "SELECT id_dependencia FROM dbo.Facultad");
            if (fac.Rows.Count > 0) ID_DEPENDENCIA = fac.Rows[0]["id_dependencia"].ToString();
            //--INICIALIZACIONES
            comboBoxTipoResumen.SelectedIndex = 0;
            //--CARGAR CICLOS INICIALES                
            string txt = " SELECT     TOP (100) PERCENT clave_ciclo_escolar, periodo, REPLACE(REPLACE(periodo, 'S1', 'AGO-DIC ' + SUBSTRING(clave_ciclo_escolar, 1, 4)), "
                       + "                       'S2', 'ENE-JUN ' + SUBSTRING(clave_ciclo_escolar, 6, 4)) AS descripcion "
                       + " FROM         dbo.ProfesoresMateriasHorario "
                       + " GROUP BY clave_ciclo_escolar, periodo, REPLACE(REPLACE(periodo, 'S1', 'AGO-DIC ' + SUBSTRING(clave_ciclo_escolar, 1, 4)),"
                       + "                       'S2', 'ENE-JUN ' + SUBSTRING(clave_ciclo_escolar, 6, 4)), clave_ciclo_escolar + periodo "
                       + " HAVING      (periodo = 'S1') AND (clave_ciclo_escolar + periodo >= '0000-0001S1') OR "
                       + "                       (periodo = 'S2') AND (clave_ciclo_escolar + periodo >= '0000-0001S1') "
                       + " ORDER BY clave_ciclo_escolar DESC, periodo DESC ";    
            consultaDatos(ref CICLOS_INICIALES, txt);
            for (int i = 0; i < CICLOS_INICIALES.Rows.Count; i++) comboBoxINI.Items.Add(CICLOS_INICIALES.Rows[i]["descripcion"].ToString());
            if (comboBoxINI.Items.Count > 0) comboBoxINI.SelectedIndex = 0;
        }

        private void cambiaCadenasDeConexion()
        {
            //--Cambia conexiones a la de la escuelita
            datosGridTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            fotoProfesorTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
            impresion_ProfesoresFotoHistorialActividadesTableAdapter.Connection.ConnectionString = CADENA_CONEXION;
        }

        private void consultaDatos(ref DataTable consulta, string txt_consulta, params SqlParameter[] parametros)
        {
            SqlDataAdapter datos = new SqlDataAdapter(txt_consulta, CADENA_CONEXION);
            datos.SelectCommand.Parameters.AddRange(parametros);
            datos.Fill(consulta);
        }

        
        private void buttonMostrar_Click(object sender, EventArgs e)
        {
            panelControles.Enabled = false;
            pictureBoxEspera.Visible = true;
            buttonExportar.Visible = true;
            buttonGenerarReporte.Visible = ((comboBoxTipoResumen.SelectedIndex == 0) && (checkBoxMostrarActividades.Checked) && 
                                             (buttonExportar.Visible) && (HISTORIAL_HORAS_PROFESOR.Rows.Count > 0)) ? true : false;
            timerMuestra.Start();
        }

        private void timerMuestra_Tick(object sender, EventArgs e)
        {
            timerMuestra.Stop();
            if (comboBoxINI.SelectedIndex >= 0 && comboBoxFIN.SelectedIndex >= 0)
            {
                dataGridViewHistorialHorasProfesor.DataSource = null;
                dataGridViewHistorialHorasProfesor.Columns.Clear();
                DataTable ciclos = new DataTable();
                CICLO_INICIAL = CICLOS_INICIALES.Rows[comboBoxINI.SelectedIndex]["clave_ciclo_escolar"].ToString() + CICLOS_INICIALES.Rows[comboBoxINI.SelectedIndex]["periodo"].ToString();
                CICLO_FINAL = CICLOS_FINALES.Rows[comboBoxFIN.SelectedIndex]["clave_ciclo_escolar"].ToString() + CICLOS_FINALES.Rows[comboBoxFIN.SelectedIndex]["periodo"].ToString();
                string txt = " SELECT     clave_ciclo_escolar, periodo, REPLACE(REPLACE(REPLACE(REPLACE(periodo, 'S1', '1'), 'IV', '2'), 'S2', '3'), 'VE', '4') AS orden "
                           + " FROM         dbo.ProfesoresMateriasHorario "
                           + " GROUP BY clave_ciclo_escolar, periodo, clave_ciclo_escolar + periodo, REPLACE(REPLACE(REPLACE(REPLACE(periodo, 'S1', '1'), "
                           + "                       'IV', '2'), 'S2', '3'), 'VE', '4') "
                           + " HAVING      (clave_ciclo_escolar + periodo >= @ciclo_inicial) AND (clave_ciclo_escolar + periodo <= @ciclo_final) AND " 
                           + "                       (periodo <> @invierno) AND (periodo <> @verano) " 
                           + " ORDER BY clave_ciclo_escolar, REPLACE(REPLACE(REPLACE(REPLACE(periodo, 'S1', '1'), 'IV', '2'), 'S2', '3'), 'VE', '4') ";
                consultaDatos(ref ciclos, txt, new SqlParameter("@ciclo_inicial", CICLO_INICIAL), new SqlParameter("@ciclo_final", CICLO_FINAL),
                              new SqlParameter("@invierno", INCLUIR_INVIERNO), new SqlParameter("@verano", INCLUIR_VERANO));
                //--NORMAL
                if (comboBoxTipoResumen.SelectedIndex == 0) cargaNormal(ciclos);
                //--PROMEDIOS DESGLOSADOS
                else if (comboBoxTipoResumen.SelectedIndex == 1) cargaPromediosDesglosados(ciclos);
            }
            pictureBoxEspera.Visible = false;
            panelControles.Enabled = true;
            buttonGenerarReporte.Visible = ((comboBoxTipoResumen.SelectedIndex == 0) && (checkBoxMostrarActividades.Checked) &&
                                             (buttonExportar.Visible) && (HISTORIAL_HORAS_PROFESOR.Rows.Count > 0)) ? true : false;
        }

        private void cargaPromediosDesglosados(DataTable ciclos)
        {
            if (ciclos.Rows.Count > 0)
            {
                string c_inicial  = ciclos.Rows[0]["clave_ciclo_escolar"].ToString() + ciclos.Rows[0]["periodo"].ToString().Replace("S1", "1").Replace("IV", "2").Replace("S2", "3").Replace("VE", "4");
                string c_final    = ciclos.Rows[ciclos.Rows.Count - 1]["clave_ciclo_escolar"].ToString() + ciclos.Rows[ciclos.Rows.Count - 1]["periodo"].ToString().Replace("S1", "1").Replace("IV", "2").Replace("S2", "3").Replace("VE", "4");
                string inv = (checkBoxINV.Checked) ? "~" : "IV";
                string ver = (checkBoxVER.Checked) ? "~" : "VE";
                bool ago_dic = false, ene_jun = false;
                for (int i = 0; i < ciclos.Rows.Count; i++)
                {
                    if (ciclos.Rows[i]["periodo"].ToString() == "S1") ago_dic = true;
                    else if (ciclos.Rows[i]["periodo"].ToString() == "S2") ene_jun = true;
                    if (ago_dic && ene_jun) break;
                }                
                DataTable est_nom_act = new DataTable();
                string txt = " WITH estado AS (SELECT     TOP (100) PERCENT dbo.MotivosDisponibilidad.id_edo_nombramiento_actividad "
                           + "                      FROM          dbo.ProfesoresMateriasHorario INNER JOIN "
                           + "                                             dbo.MotivosDisponibilidad ON "
                           + "                                              dbo.ProfesoresMateriasHorario.id_motivo_disponibilidad = dbo.MotivosDisponibilidad.id_motivo_disponibilidad INNER JOIN "
                           + "                                             dbo.ProfesoresDatosFacultad ON dbo.ProfesoresMateriasHorario.rpe_profesor = dbo.ProfesoresDatosFacultad.rpe_profesor "
                           + "                      WHERE      (dbo.ProfesoresMateriasHorario.periodo <> @verano) AND (dbo.ProfesoresMateriasHorario.periodo <> @invierno) AND " 
                           + "                                             (dbo.ProfesoresMateriasHorario.periodo <> 'AN') AND "
                           + "                                             (dbo.ProfesoresMateriasHorario.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresMateriasHorario.periodo, 'S1', '1'), "
                           + "                                             'IV', '2'), 'S2', '3'), 'VE', '4') >= @ciclo_inicial) AND "
                           + "                                             (dbo.ProfesoresMateriasHorario.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresMateriasHorario.periodo, 'S1', '1'), "
                           + "                                             'IV', '2'), 'S2', '3'), 'VE', '4') <= @ciclo_final) AND (dbo.ProfesoresDatosFacultad.clave_estado_profesor IN (1, 2, 4, 6, 7)) "
                           + "                      GROUP BY dbo.MotivosDisponibilidad.id_edo_nombramiento_actividad "
                           + "                      UNION "
                           + "                      SELECT     TOP (100) PERCENT MotivosDisponibilidad_1.id_edo_nombramiento_actividad "
                           + "                      FROM         dbo.ProfesoresActividades INNER JOIN "
                           + "                                            dbo.MotivosDisponibilidad AS MotivosDisponibilidad_1 ON "
                           + "                                             dbo.ProfesoresActividades.id_motivo_disponibilidad = MotivosDisponibilidad_1.id_motivo_disponibilidad INNER JOIN "
                           + "                                            dbo.ProfesoresDatosFacultad AS ProfesoresDatosFacultad_1 ON "
                           + "                                             dbo.ProfesoresActividades.rpe_profesor = ProfesoresDatosFacultad_1.rpe_profesor "
                           + "                      WHERE     (dbo.ProfesoresActividades.periodo <> @verano) AND (dbo.ProfesoresActividades.periodo <> @invierno) AND (dbo.ProfesoresActividades.periodo <> 'AN') AND "
                           + "                                             (dbo.ProfesoresActividades.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresActividades.periodo, 'S1', '1'), 'IV', '2'), "
                           + "                                             'S2', '3'), 'VE', '4') >= @ciclo_inicial) AND "
                           + "                                             (dbo.ProfesoresActividades.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresActividades.periodo, 'S1', '1'), 'IV', '2'), "
                           + "                                             'S2', '3'), 'VE', '4') <= @ciclo_final) AND (ProfesoresDatosFacultad_1.clave_estado_profesor IN (1, 2, 4, 6, 7)) "
                           + "                      GROUP BY MotivosDisponibilidad_1.id_edo_nombramiento_actividad) "
                           + "                  SELECT     TOP (100) PERCENT estado_nombramiento.id_edo_nombramiento_actividad, dbo.EstadoNombramientoActividad.nombre AS descripcion "
                           + " FROM         estado AS estado_nombramiento INNER JOIN "
                           + "             dbo.EstadoNombramientoActividad ON "
                           + "              estado_nombramiento.id_edo_nombramiento_actividad = dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad "
                           + " ORDER BY estado_nombramiento.id_edo_nombramiento_actividad ";
                consultaDatos(ref est_nom_act, txt, new SqlParameter("@verano", ver), new SqlParameter("@invierno", inv),
                              new SqlParameter("@ciclo_inicial", c_inicial), new SqlParameter("@ciclo_final", c_final));
                DataRow total = est_nom_act.NewRow();
                total["id_edo_nombramiento_actividad"] = "-1";
                total["descripcion"] = "Total";
                est_nom_act.Rows.Add(total);
                dataGridViewHistorialHorasProfesor.Columns.Add("rpe_profesor", "RPE");
                dataGridViewHistorialHorasProfesor.Columns.Add("nombre_profesor", "Nombre del Profesor");
                dataGridViewHistorialHorasProfesor.Columns.Add("fecha_ingreso", "Fecha de Ingreso");
                dataGridViewHistorialHorasProfesor.Columns.Add("horas_periodo1", "Horas Periodo 1");
                dataGridViewHistorialHorasProfesor.Columns.Add("horas_periodo2", "Horas Periodo 2");
                dataGridViewHistorialHorasProfesor.Columns.Add("carrera_asignada", "Carrera Asignada");
                //_DINAMICA            
                int n_tot = 0;
                ArrayList cuenta = new ArrayList();
                for (int i = 0; i < est_nom_act.Rows.Count; i++)
                {
                    Cuenta cta = new Cuenta();
                    if (ago_dic)
                    {
                        dataGridViewHistorialHorasProfesor.Columns.Add(est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~AGO-DIC", est_nom_act.Rows[i]["descripcion"].ToString() + "\r\nAGO-DIC");
                        cta.id = est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~AGO-DIC";
                        cta.suma = 0;
                        cta.n = 0;
                        cta.total = 0;
                        cuenta.Add(cta);
                        if (i == 0) n_tot++;
                    }
                    if (checkBoxINV.Checked)
                    {
                        dataGridViewHistorialHorasProfesor.Columns.Add(est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~INVIERNO", est_nom_act.Rows[i]["descripcion"].ToString() + "\r\nINVIERNO");
                        cta.id = est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~INVIERNO";
                        cta.suma = 0;
                        cta.n = 0;
                        cta.total = 0;
                        cuenta.Add(cta);
                        if (i == 0) n_tot++;                        
                    }
                    if (ene_jun)
                    {
                        dataGridViewHistorialHorasProfesor.Columns.Add(est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~ENE-JUN", est_nom_act.Rows[i]["descripcion"].ToString() + "\r\nENE-JUN");
                        cta.id = est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~ENE-JUN";
                        cta.suma = 0;
                        cta.n = 0;
                        cta.total = 0;
                        cuenta.Add(cta);
                        if (i == 0) n_tot++;
                    }
                    if (checkBoxVER.Checked)
                    {
                        dataGridViewHistorialHorasProfesor.Columns.Add(est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~VERANO", est_nom_act.Rows[i]["descripcion"].ToString() + "\r\nVERANO");
                        cta.id = est_nom_act.Rows[i]["id_edo_nombramiento_actividad"].ToString() + "~VERANO";
                        cta.suma = 0;
                        cta.n = 0;
                        cta.total = 0;
                        cuenta.Add(cta);
                        if (i == 0) n_tot++;
                    }                    
                }
                dataGridViewHistorialHorasProfesor.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                for (int c = dataGridViewHistorialHorasProfesor.Columns.Count - ciclos.Rows.Count; c < dataGridViewHistorialHorasProfesor.Columns.Count; c++)
                dataGridViewHistorialHorasProfesor.Columns[c].DefaultCellStyle.Format = "N0";                
                //--NORMAL
                DataTable nombramiento_profesor = new DataTable();
                txt =" WITH nombramiento AS (SELECT     TOP (100) PERCENT dbo.ProfesoresMateriasHorario.clave_ciclo_escolar, dbo.ProfesoresMateriasHorario.periodo,  "
                   + "                                              dbo.ProfesoresMateriasHorario.rpe_profesor, dbo.MotivosDisponibilidad.id_edo_nombramiento_actividad, "
                   + "                                              SUM(LEN(dbo.ProfesoresMateriasHorario.dias) * (dbo.ProfesoresMateriasHorario.hora_final - dbo.ProfesoresMateriasHorario.hora_inicio)) "
                   + "                                              AS n_horas, CONVERT(VARCHAR(10), dbo.ProfesoresDatosFacultad.fecha_ingreso, 103) AS fecha_ingreso "
                   + "                          FROM         dbo.ProfesoresMateriasHorario INNER JOIN "
                   + "                                              dbo.MotivosDisponibilidad ON "
                   + "                                               dbo.ProfesoresMateriasHorario.id_motivo_disponibilidad = dbo.MotivosDisponibilidad.id_motivo_disponibilidad INNER JOIN "
                   + "                                              dbo.ProfesoresDatosFacultad ON dbo.ProfesoresMateriasHorario.rpe_profesor = dbo.ProfesoresDatosFacultad.rpe_profesor "
                   + "                          WHERE     (dbo.ProfesoresMateriasHorario.periodo <> @verano) AND (dbo.ProfesoresMateriasHorario.periodo <> @invierno) AND "
                   + "                                              (dbo.ProfesoresMateriasHorario.periodo <> 'AN') AND "
                   + "                                              (dbo.ProfesoresMateriasHorario.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresMateriasHorario.periodo, 'S1', "
                   + "                                              '1'), 'IV', '2'), 'S2', '3'), 'VE', '4') >= @ciclo_inicial) AND "
                   + "                                              (dbo.ProfesoresMateriasHorario.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresMateriasHorario.periodo, 'S1', "
                   + "                                              '1'), 'IV', '2'), 'S2', '3'), 'VE', '4') <= @ciclo_final) AND (dbo.ProfesoresDatosFacultad.clave_estado_profesor IN (1, 2, 4, 6, 7)) "
                   + "                          GROUP BY dbo.ProfesoresMateriasHorario.rpe_profesor, dbo.MotivosDisponibilidad.id_edo_nombramiento_actividad, "
                   + "                                              dbo.ProfesoresMateriasHorario.clave_ciclo_escolar, dbo.ProfesoresMateriasHorario.periodo, CONVERT(VARCHAR(10), "
                   + "                                              dbo.ProfesoresDatosFacultad.fecha_ingreso, 103) "
                   + "                          UNION "
                   + "                          SELECT     TOP (100) PERCENT dbo.ProfesoresActividades.clave_ciclo_escolar, dbo.ProfesoresActividades.periodo, "
                   + "                                              dbo.ProfesoresActividades.rpe_profesor, MotivosDisponibilidad_1.id_edo_nombramiento_actividad, "
                   + "                                              SUM(LEN(dbo.ProfesoresActividades.dias) * (dbo.ProfesoresActividades.hora_final - dbo.ProfesoresActividades.hora_inicio)) AS n_horas, "
                   + "                                              CONVERT(VARCHAR(10), ProfesoresDatosFacultad_1.fecha_ingreso, 103) AS fecha_ingreso "
                   + "                          FROM         dbo.ProfesoresActividades INNER JOIN "
                   + "                                              dbo.MotivosDisponibilidad AS MotivosDisponibilidad_1 ON "
                   + "                                               dbo.ProfesoresActividades.id_motivo_disponibilidad = MotivosDisponibilidad_1.id_motivo_disponibilidad INNER JOIN "
                   + "                                              dbo.ProfesoresDatosFacultad AS ProfesoresDatosFacultad_1 ON "
                   + "                                               dbo.ProfesoresActividades.rpe_profesor = ProfesoresDatosFacultad_1.rpe_profesor "
                   + "                          WHERE     (dbo.ProfesoresActividades.periodo <> @verano) AND (dbo.ProfesoresActividades.periodo <> @invierno) AND (dbo.ProfesoresActividades.periodo <> 'AN') "
                   + "                                                AND (dbo.ProfesoresActividades.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresActividades.periodo, 'S1', '1'), "
                   + "                                                'IV', '2'), 'S2', '3'), 'VE', '4') >= @ciclo_inicial) AND "
                   + "                                              (dbo.ProfesoresActividades.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresActividades.periodo, 'S1', '1'), 'IV', "
                   + "                                              '2'), 'S2', '3'), 'VE', '4') <= @ciclo_final) AND (ProfesoresDatosFacultad_1.clave_estado_profesor IN (1, 2, 4, 6, 7)) "
                   + "                          GROUP BY dbo.ProfesoresActividades.rpe_profesor, MotivosDisponibilidad_1.id_edo_nombramiento_actividad, "
                   + "                                              dbo.ProfesoresActividades.clave_ciclo_escolar, dbo.ProfesoresActividades.periodo, CONVERT(VARCHAR(10), "
                   + "                                              ProfesoresDatosFacultad_1.fecha_ingreso, 103)) "
                   + "    SELECT     TOP (100) PERCENT REPLACE(REPLACE(REPLACE(REPLACE(nombramiento_profesor.periodo, 'S1', "
                   + "                             'AGO-DIC ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 1, 4)), 'S2', 'ENE-JUN ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 6, 4)), "
                   + "                             'IV', 'INVIERNO ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 1, 4)), 'VE', 'VERANO ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 6, "
                   + "                             4)) AS Periodo, nombramiento_profesor.rpe_profesor, "
                   + "                             Profesores_2.apellido_paterno + ' ' + Profesores_2.apellido_materno + ' ' + Profesores_2.nombre AS nombre_profesor, nombramiento_profesor.fecha_ingreso, "
                   + "                             Profesores_2.horas_periodo1, Profesores_2.horas_periodo2, SUM(nombramiento_profesor.n_horas) AS Horas, "
                   + "                             nombramiento_profesor.id_edo_nombramiento_actividad, dbo.EstadoNombramientoActividad.nombre AS tipo, Profesores_2.apellido_paterno, "
                   + "                             Profesores_2.apellido_materno, Profesores_2.nombre "
                   + "        FROM         nombramiento AS nombramiento_profesor INNER JOIN "
                   + "                            dbo.Profesores AS Profesores_2 ON nombramiento_profesor.rpe_profesor = Profesores_2.rpe_profesor INNER JOIN "
                   + "                            dbo.EstadoNombramientoActividad ON "
                   + "                             nombramiento_profesor.id_edo_nombramiento_actividad = dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad "
                   + "        WHERE     (Profesores_2.clave_entidad = @dependencia) AND (Profesores_2.clave_subentidad = @dependencia) "
                   + "        GROUP BY REPLACE(REPLACE(REPLACE(REPLACE(nombramiento_profesor.periodo, 'S1', 'AGO-DIC ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 1, 4)), 'S2', "
                   + "                             'ENE-JUN ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 6, 4)), 'IV', 'INVIERNO ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 1, 4)), "
                   + "                             'VE', 'VERANO ' + SUBSTRING(nombramiento_profesor.clave_ciclo_escolar, 6, 4)), nombramiento_profesor.rpe_profesor, "
                   + "                             Profesores_2.apellido_paterno + ' ' + Profesores_2.apellido_materno + ' ' + Profesores_2.nombre, nombramiento_profesor.fecha_ingreso, "
                   + "                             Profesores_2.horas_periodo1, Profesores_2.horas_periodo2, nombramiento_profesor.id_edo_nombramiento_actividad, "
                   + "                             dbo.EstadoNombramientoActividad.nombre, "
                   + "                             nombramiento_profesor.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(nombramiento_profesor.periodo, 'S1', '1'), 'IV', '2'), 'S2', '3'), 'VE', '4'), "
                   + "                             Profesores_2.apellido_paterno, Profesores_2.apellido_materno, Profesores_2.nombre "
                   + "        ORDER BY Profesores_2.apellido_paterno, Profesores_2.apellido_materno, Profesores_2.nombre, "
                   + "                             nombramiento_profesor.clave_ciclo_escolar + REPLACE(REPLACE(REPLACE(REPLACE(nombramiento_profesor.periodo, 'S1', '1'), 'IV', '2'), 'S2', '3'), 'VE', '4'), "
                   + "                            nombramiento_profesor.id_edo_nombramiento_actividad ";
                consultaDatos(ref nombramiento_profesor, txt, new SqlParameter("@verano", ver), new SqlParameter("@invierno", inv),
                              new SqlParameter("@ciclo_inicial", c_inicial), new SqlParameter("@ciclo_final", c_final),
                              new SqlParameter("@dependencia", ID_DEPENDENCIA));
                string abuelo          = "";
                string padre           = "";
                NumSemestres n_sem     = new NumSemestres();
                inicializaACTIVIDADES();
                if (checkBoxMostrarActividades.Checked)
                {
                    obtenHorariosProfesores(ciclos);
                    DESC_PERIODO_ACTIV  = textBoxINI.Text.Split(' ')[0];
                }
                int r    = -1;
                int p    = 0;
                int j    = 0, k = 0;
                int indice = 0;
                for (j = 0; j < nombramiento_profesor.Rows.Count; j++)
                {
                    //--CIERRA CUENTAS
                    if (abuelo != nombramiento_profesor.Rows[j]["rpe_profesor"].ToString())
                    {
                        cierraCuentas(abuelo, ref cuenta, n_tot, n_sem, r);
                        padre = nombramiento_profesor.Rows[j]["periodo"].ToString();
                        inicializaNumSemestres(ref n_sem);
                        incrementaNumSemestres(ref n_sem, padre);
                        abuelo = nombramiento_profesor.Rows[j]["rpe_profesor"].ToString();
                        dataGridViewHistorialHorasProfesor.Rows.Add();
                        r = p = dataGridViewHistorialHorasProfesor.Rows.Count - 1;
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[0].Value = nombramiento_profesor.Rows[j]["rpe_profesor"].ToString();
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[1].Value = nombramiento_profesor.Rows[j]["nombre_profesor"].ToString();
                        dataGridViewHistorialHorasProfesor.Columns[1].Width                = 420;
                        dataGridViewHistorialHorasProfesor.Columns[1].AutoSizeMode         = DataGridViewAutoSizeColumnMode.None;
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[2].Value          = nombramiento_profesor.Rows[j]["fecha_ingreso"].ToString();
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[3].Value          = nombramiento_profesor.Rows[j]["horas_periodo1"].ToString();
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[4].Value          = nombramiento_profesor.Rows[j]["horas_periodo2"].ToString();
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[5].Value          = obtenCarreraAsignada_Profesor(nombramiento_profesor.Rows[j]["rpe_profesor"].ToString());
                    }
                    if (padre != nombramiento_profesor.Rows[j]["periodo"].ToString())
                    {
                        padre = nombramiento_profesor.Rows[j]["periodo"].ToString();
                        incrementaNumSemestres(ref n_sem, padre);
                    }
                    //--ACUMULA
                    for (k = 0; k < cuenta.Count - n_tot; k++)
                    {
                        Cuenta tempo = (Cuenta)cuenta[k];
                        if (tempo.id == nombramiento_profesor.Rows[j]["id_edo_nombramiento_actividad"].ToString() + "~" + nombramiento_profesor.Rows[j]["periodo"].ToString().Split(' ')[0])
                        {                            
                            tempo.suma = tempo.suma + (int)Convert.ToDecimal(nombramiento_profesor.Rows[j]["Horas"].ToString());
                            tempo.n = tempo.n + 1;
                            cuenta[k] = tempo;
                            break;                        
                        }
                    }
                    //--LLENA ACTIVIDADES DE LOS PROFESORES                    
                    if (ACTIVIDADES.Rows.Count > 0) agregarActividades_PromDes(ref p, nombramiento_profesor.Rows[j], ref indice, ciclos.Rows.Count);
                }
                //--CIERRA EL ÚLTIMO
                cierraCuentas(abuelo, ref cuenta, n_tot, n_sem, r);                
                cuenta.Clear();
                cuenta = null;
            }
        }


        private void inicializaNumSemestres(ref NumSemestres n_sem)
        {
            n_sem.ago_dic = 0;
            n_sem.ene_jun = 0;
            n_sem.inv     = 0;
            n_sem.ver     = 0;
        }


        private void incrementaNumSemestres(ref NumSemestres n_sem, string sem_act)
        {
            if (sem_act.Contains("AGO-DIC"))      n_sem.ago_dic = n_sem.ago_dic + 1;
            else if (sem_act.Contains("ENE-JUN")) n_sem.ene_jun = n_sem.ene_jun + 1;
            else if (sem_act.Contains("VERANO"))  n_sem.ver     = n_sem.ver + 1;
            else if (sem_act.Contains("INVIERNO")) n_sem.inv    = n_sem.inv + 1;
        }


        private void cierraCuentas(string rpe_profesor_act, ref ArrayList cuenta, int n_tot, NumSemestres n_sem, int r)
        {
            if (rpe_profesor_act != "")
            {
                if (r >= 0)
                {
                    for (int i = 5; i < dataGridViewHistorialHorasProfesor.Columns.Count - n_tot; i++)
                    {
                        for (int k = 0; k < cuenta.Count - n_tot; k++)
                        {
                            Cuenta tempo = (Cuenta)cuenta[k];
                            if (tempo.id == dataGridViewHistorialHorasProfesor.Columns[i].Name)
                            {
                                if (tempo.n > 0)
                                {
                                    decimal prom = Math.Round((decimal)tempo.suma / tempo.n, 0);
                                    dataGridViewHistorialHorasProfesor.Rows[r].Cells[i].Value = prom.ToString();
                                    //--SUMA PARA EL TOTAL
                                    for (int j = cuenta.Count - n_tot; j < cuenta.Count; j++)
                                    {
                                        Cuenta t = (Cuenta)cuenta[j];
                                        if (t.id == "-1~" + dataGridViewHistorialHorasProfesor.Columns[i].Name.Split('~')[1])
                                        {
                                            t.total = t.total + tempo.suma;
                                            cuenta[j] = t;
                                            break;
                                        }
                                    }
                                    tempo.suma = 0;
                                    tempo.n = 0;
                                    cuenta[k] = tempo;
                                }
                                else dataGridViewHistorialHorasProfesor.Rows[r].Cells[i].Value = "-";
                                break;
                            }
                        }
                    }
                    //TOTAL
                    for (int i = dataGridViewHistorialHorasProfesor.Columns.Count - n_tot; i < dataGridViewHistorialHorasProfesor.Columns.Count; i++)
                    {
                        for (int k = cuenta.Count - n_tot; k < cuenta.Count; k++)
                        {
                            Cuenta tempo = (Cuenta)cuenta[k];
                            if (tempo.id == dataGridViewHistorialHorasProfesor.Columns[i].Name)
                            {
                                if (tempo.total > 0)
                                {
                                    dataGridViewHistorialHorasProfesor.Rows[r].Cells[i].Value = Math.Round(tempo.total / obtenNumSemestres(n_sem, tempo.id), 0).ToString();
                                }
                                else dataGridViewHistorialHorasProfesor.Rows[r].Cells[i].Value = "-";
                                break;
                            }
                        }
                    }
                    for (int n = cuenta.Count - n_tot; n < cuenta.Count; n++)
                    {
                        Cuenta tempo = (Cuenta)cuenta[n];
                        tempo.total = 0;
                        tempo.n = 0;
                        cuenta[n] = tempo;
                    }
                }
            }
        }


        private int obtenNumSemestres(NumSemestres n_sem, string sem_act)
        {
            if (sem_act.Contains("AGO-DIC"))       return n_sem.ago_dic;
            else if (sem_act.Contains("ENE-JUN"))  return n_sem.ene_jun;
            else if (sem_act.Contains("VERANO"))   return n_sem.ver;
            else if (sem_act.Contains("INVIERNO")) return n_sem.inv;
            else                                   return 0;
        }


        private string obtenDescripcionCicloEscolar(string clave_ciclo_escolar, string periodo)
        {
            return  (periodo == "S1") ? "AGO-DIC " + clave_ciclo_escolar.Split('-')[0] : (periodo == "S2") ? "ENE-JUN " + clave_ciclo_escolar.Split('-')[1]
                           : (periodo == "IV") ? "INVIERNO " + clave_ciclo_escolar.Split('-')[0] : (periodo == "VE") ? "VERANO " + clave_ciclo_escolar.Split('-')[1] : "";
        }


        private void cargaNormal(DataTable ciclos)
        {
            string pivote = "";
            string etiqueta = "";
            for (int i = 0; i < ciclos.Rows.Count; i++)
            {
                etiqueta = obtenDescripcionCicloEscolar(ciclos.Rows[i]["clave_ciclo_escolar"].ToString(), ciclos.Rows[i]["periodo"].ToString());
                pivote = pivote + "[" + etiqueta.Replace("]", "]]") + "], ";                
            }
            pivote = pivote.Trim(' ', ',');
            DataTable profesores = new DataTable();
            string txt =" SELECT *"
                       + "  FROM  dbo.HistorialHorasProfesor"
                       + "  PIVOT (AVG(Horas) for Periodo"
                       + "  in (" + pivote + ")) as HistHorProf"
                       + "  ORDER BY apellido_paterno, apellido_materno, nombre ";
            consultaDatos(ref profesores, txt);
            if (!checkBoxMostrarActividades.Checked) dataGridViewHistorialHorasProfesor.DataSource = profesores;
            //--LLENA LAS ACTIVIDADES DE LOS PROFESORES            
            else
            {
                dataGridViewExportar.Rows.Clear();
                HISTORIAL_HORAS_PROFESOR.Clear();
                HISTORIAL_HORAS_PROFESOR = datosGridTableAdapter.GetData();
                inicializaACTIVIDADES();
                obtenHorariosProfesores(ciclos);
                int indice_act = 0;
                int indice_exp = 0;
                int i          = 0;
                int n = 0;
                for (i = 0; i < profesores.Rows.Count; i++)
                {       
                    if (revisaTotalesDelProfesor(profesores.Rows[i], profesores.Columns.Count))
                    {
                        agregarInfoProfNormal_ConActividades(n, ciclos, profesores.Rows[i]);
                        agregarActividades_Normal(ref n, profesores.Rows[i], ref indice_act, ciclos.Rows.Count);
                        agregarInfoParaExportar(ref indice_exp, profesores.Rows[i]);
                        n++;
                    }
                }
                dataGridViewHistorialHorasProfesor.DataSource = HISTORIAL_HORAS_PROFESOR;
                formateaCeldasGrid(ciclos.Rows.Count);                
            }
            if (!checkBoxMostrarActividades.Checked)
            {
                dataGridViewHistorialHorasProfesor.Columns[0].HeaderText = "RPE";
                dataGridViewHistorialHorasProfesor.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                for (int c = 6; c <= 9; c++) dataGridViewHistorialHorasProfesor.Columns[c].Visible = false;
            }
            for (int c = dataGridViewHistorialHorasProfesor.Columns.Count - ciclos.Rows.Count; c < dataGridViewHistorialHorasProfesor.Columns.Count; c++)
                        dataGridViewHistorialHorasProfesor.Columns[c].DefaultCellStyle.Format = "N0";
        }
        

        private void formateaCeldasGrid(int n_ciclos)
        {
            dataGridViewHistorialHorasProfesor.Columns[8].Visible  = false;
            dataGridViewHistorialHorasProfesor.Columns[1].Width    = 420;
            dataGridViewHistorialHorasProfesor.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewHistorialHorasProfesor.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        private bool revisaTotalesDelProfesor(DataRow profesores, int n_col)
        {
            for (int i = 10; i < n_col; i++)
                if (profesores[i].ToString() != "") return true;
            return false;
        }

        private void inicializaACTIVIDADES()
        {
            if (ACTIVIDADES == null) ACTIVIDADES = new DataTable();
            else if (ACTIVIDADES.Rows.Count > 0)
            {
                ACTIVIDADES.Rows.Clear();
                ACTIVIDADES.Dispose();
                ACTIVIDADES = null;
                ACTIVIDADES = new DataTable();
            }
        }

        private void obtenHorariosProfesores(DataTable ciclos)
        {
            //_estado de nombramiento de actividad
            string nombramientos = "";
            if (checkBoxENA0.Checked) nombramientos = nombramientos + "0, ";
            if (checkBoxENA1.Checked) nombramientos = nombramientos + "1, ";
            if (checkBoxENA2.Checked) nombramientos = nombramientos + "2, ";
            if (checkBoxENA3.Checked) nombramientos = nombramientos + "3, ";
            if (checkBoxENA4.Checked) nombramientos = nombramientos + "4, ";
            if (checkBoxENA5.Checked) nombramientos = nombramientos + "5, ";
            if (checkBoxENA6.Checked) nombramientos = nombramientos + "6, ";
            if (checkBoxENA7.Checked) nombramientos = nombramientos + "7";
            nombramientos = nombramientos.TrimEnd(' ', ',');
            if (nombramientos == "") nombramientos = "-1";
            string ciclos_act = "";
            SqlParameter[] parametros = new SqlParameter[ciclos.Rows.Count];
            for (int i = 0; i < ciclos.Rows.Count; i++)
            {
                ciclos_act = ciclos_act + " (dbo.ProfesoresMateriasHorario.clave_ciclo_escolar + dbo.ProfesoresMateriasHorario.periodo = @ciclo" + i + ") ~";
                parametros[i] = new SqlParameter("@ciclo" + i, ciclos.Rows[i]["clave_ciclo_escolar"].ToString() + ciclos.Rows[i]["periodo"].ToString());
            }
            ciclos_act = "( " + ciclos_act.TrimEnd('~').Replace("~", "OR") + " )";
            string txt = " SELECT     TOP (100) PERCENT dbo.ProfesoresMateriasHorario.rpe_profesor, REPLICATE('0', 6 - LEN(dbo.Materias.clave_habitat)) "
                       + "                      + dbo.Materias.clave_habitat + ' - ' + REPLICATE('0', 3 - LEN(dbo.ProfesoresMateriasHorario.clave_grupo)) "
                       + "                      + dbo.ProfesoresMateriasHorario.clave_grupo + '    ' + dbo.Materias.nombre AS clave_nombre, dbo.ProfesoresMateriasHorario.dias, REPLICATE('0', "
                       + "                      5 - LEN(dbo.ProfesoresMateriasHorario.hora_inicio)) + REPLACE(CAST(dbo.ProfesoresMateriasHorario.hora_inicio AS VARCHAR), '.', ':') + ' - ' + REPLICATE('0', "
                       + "                      5 - LEN(dbo.ProfesoresMateriasHorario.hora_final)) + REPLACE(CAST(dbo.ProfesoresMateriasHorario.hora_final AS VARCHAR), '.', ':') AS horas, "
                       + "                      dbo.EstadoNombramientoActividad.nombre AS tipo, (dbo.ProfesoresMateriasHorario.hora_final - dbo.ProfesoresMateriasHorario.hora_inicio) "
                       + "                      * LEN(dbo.ProfesoresMateriasHorario.dias) AS total, dbo.Materias.nombre, 1 AS mat_act, dbo.Profesores.apellido_paterno, dbo.Profesores.apellido_materno, "
                       + "                      dbo.Profesores.nombre AS nombre_profesor , dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad, "
                       + "                     dbo.ProfesoresMateriasHorario.clave_ciclo_escolar, dbo.ProfesoresMateriasHorario.periodo, REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresMateriasHorario.periodo, 'S1', '1'), 'IV', '2'), 'S2', '3'), 'VE', '4'), 'AN', '0') AS orden_periodo, dbo.Carreras.nombrecorto AS carrera_materia "
                       + " FROM                 dbo.ProfesoresMateriasHorario INNER JOIN "
                       + "                       dbo.Materias ON dbo.ProfesoresMateriasHorario.clave_materia = dbo.Materias.clave_materia INNER JOIN "
                       + "                       dbo.MotivosDisponibilidad ON dbo.ProfesoresMateriasHorario.id_motivo_disponibilidad = dbo.MotivosDisponibilidad.id_motivo_disponibilidad INNER JOIN "
                       + "                       dbo.EstadoNombramientoActividad ON "
                       + "                       dbo.MotivosDisponibilidad.id_edo_nombramiento_actividad = dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad INNER JOIN "
                       + "                       dbo.Profesores ON dbo.ProfesoresMateriasHorario.rpe_profesor = dbo.Profesores.rpe_profesor INNER JOIN "
                       + "                       dbo.ProfesoresDatosFacultad ON dbo.ProfesoresMateriasHorario.rpe_profesor = dbo.ProfesoresDatosFacultad.rpe_profesor INNER JOIN "
                       + "                       dbo.Facultad ON dbo.Profesores.clave_entidad = dbo.Facultad.id_dependencia AND dbo.Profesores.clave_subentidad = dbo.Facultad.id_dependencia INNER JOIN "
                       + "                       dbo.Carreras ON dbo.ProfesoresMateriasHorario.clave_carrera_materia = dbo.Carreras.clave_carrera " 
                       + " WHERE                " + ciclos_act + " AND "
                       + "                       (dbo.ProfesoresDatosFacultad.clave_estado_profesor = 1 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 2 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 4 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 6 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 7) AND (dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad IN (" + nombramientos + ")) "
                       + " UNION "
                       + " SELECT     TOP (100) PERCENT dbo.ProfesoresActividades.rpe_profesor, REPLICATE('0', 6 - LEN(dbo.ProfesoresActividades.clave_actividad)) "
                       + "                       + dbo.ProfesoresActividades.clave_actividad + ' - ' + REPLICATE('0', 3 - LEN(dbo.ProfesoresActividades.clave_grupo_actividad)) "
                       + "                       + dbo.ProfesoresActividades.clave_grupo_actividad + '    ' + LTRIM(RTRIM(dbo.Actividades.nombre)) AS clave_nombre, dbo.ProfesoresActividades.dias, "
                       + "                       REPLICATE('0', 5 - LEN(dbo.ProfesoresActividades.hora_inicio)) + REPLACE(CAST(dbo.ProfesoresActividades.hora_inicio AS VARCHAR), '.', ':') + ' - ' + REPLICATE('0', "
                       + "                       5 - LEN(dbo.ProfesoresActividades.hora_final)) + REPLACE(CAST(dbo.ProfesoresActividades.hora_final AS VARCHAR), '.', ':') AS horas, "
                       + "                       dbo.EstadoNombramientoActividad.nombre AS tipo, (dbo.ProfesoresActividades.hora_final - dbo.ProfesoresActividades.hora_inicio) "
                       + "                       * LEN(dbo.ProfesoresActividades.dias) AS total, dbo.Actividades.nombre, 2 AS mat_act, dbo.Profesores.apellido_paterno, dbo.Profesores.apellido_materno, "
                       + "                       dbo.Profesores.nombre AS nombre_profesor, dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad, "
                       + "                      dbo.ProfesoresActividades.clave_ciclo_escolar, dbo.ProfesoresActividades.periodo, REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(dbo.ProfesoresActividades.periodo, 'S1', '1'), 'IV', '2'), 'S2', '3'), 'VE', '4'), 'AN', '0') AS orden_periodo, '' AS carrera_materia "
                       + " FROM         dbo.ProfesoresActividades INNER JOIN "
                       + "                       dbo.Actividades ON dbo.ProfesoresActividades.clave_actividad = dbo.Actividades.clave_actividad INNER JOIN "
                       + "                       dbo.MotivosDisponibilidad ON dbo.ProfesoresActividades.id_motivo_disponibilidad = dbo.MotivosDisponibilidad.id_motivo_disponibilidad INNER JOIN "
                       + "                       dbo.EstadoNombramientoActividad ON "
                       + "                        dbo.MotivosDisponibilidad.id_edo_nombramiento_actividad = dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad INNER JOIN "
                       + "                       dbo.Profesores ON dbo.ProfesoresActividades.rpe_profesor = dbo.Profesores.rpe_profesor INNER JOIN "
                       + "                       dbo.ProfesoresDatosFacultad ON dbo.ProfesoresActividades.rpe_profesor = dbo.ProfesoresDatosFacultad.rpe_profesor INNER JOIN "
                       + "                       dbo.Facultad ON dbo.Profesores.clave_entidad = dbo.Facultad.id_dependencia AND dbo.Profesores.clave_subentidad = dbo.Facultad.id_dependencia "
                       + " WHERE                " + ciclos_act.Replace("ProfesoresMateriasHorario.", "ProfesoresActividades.") + " AND "
                       + "                       (dbo.ProfesoresDatosFacultad.clave_estado_profesor = 1 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 2 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 4 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 6 OR "
                       + "                       dbo.ProfesoresDatosFacultad.clave_estado_profesor = 7) AND (dbo.EstadoNombramientoActividad.id_edo_nombramiento_actividad IN (" + nombramientos + ")) "
                       + " ORDER BY apellido_paterno, apellido_materno, nombre_profesor, clave_ciclo_escolar, orden_periodo, mat_act, nombre, dias ";
            consultaDatos(ref ACTIVIDADES, txt, parametros);
        }

        private void agregarActividades_PromDes(ref int p, DataRow profesor, ref int indice, int n_ciclos)
        {
            string ciclo_baj = "", ciclo_act = "";
            int can = 0;
            while (indice < ACTIVIDADES.Rows.Count && ACTIVIDADES.Rows[indice]["rpe_profesor"].ToString() == profesor["rpe_profesor"].ToString())
            {
                if (n_ciclos > 1)
                {
                    ciclo_act = ACTIVIDADES.Rows[indice]["clave_ciclo_escolar"].ToString() + ACTIVIDADES.Rows[indice]["periodo"].ToString();
                    if (ciclo_baj != ciclo_act)
                    {
                        dataGridViewHistorialHorasProfesor.Rows.Add();
                        p = p + 1;
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[1].Value = "• Periodo: " + obtenDescripcionCicloEscolar(ACTIVIDADES.Rows[indice]["clave_ciclo_escolar"].ToString(), ACTIVIDADES.Rows[indice]["periodo"].ToString());
                        dataGridViewHistorialHorasProfesor.Rows[p].Cells[dataGridViewHistorialHorasProfesor.Columns.Count - 1].Value = profesor[10 + can].ToString().Split('.')[0];
                        can++;
                        ciclo_baj = ciclo_act;
                    }
                }
                dataGridViewHistorialHorasProfesor.Rows.Add();
                p = p + 1;
                int m = (comboBoxTipoResumen.SelectedIndex == 0) ? 2 : 1;
                dataGridViewHistorialHorasProfesor.Rows[p].Cells[m].Value      = ACTIVIDADES.Rows[indice]["clave_nombre"].ToString();
                dataGridViewHistorialHorasProfesor.Rows[p].Cells[m + 1].Value  = ACTIVIDADES.Rows[indice]["dias"].ToString();
                dataGridViewHistorialHorasProfesor.Rows[p].Cells[m + 2].Value  = ACTIVIDADES.Rows[indice]["horas"].ToString();
                dataGridViewHistorialHorasProfesor.Rows[p].Cells[m + 3].Value  = ACTIVIDADES.Rows[indice]["tipo"].ToString();
                if (comboBoxTipoResumen.SelectedIndex == 1)
                {
                    int columna = dataGridViewHistorialHorasProfesor.Columns[ACTIVIDADES.Rows[indice]["id_edo_nombramiento_actividad"].ToString() + "~" + DESC_PERIODO_ACTIV].Index;
                    dataGridViewHistorialHorasProfesor.Rows[p].Cells[columna].Value = ACTIVIDADES.Rows[indice]["total"].ToString().Split('.')[0];
                }
                dataGridViewHistorialHorasProfesor.Rows[p].Cells[dataGridViewHistorialHorasProfesor.Columns.Count - 1].Value = ACTIVIDADES.Rows[indice]["total"].ToString().Split('.')[0];
                indice = indice + 1;
            }
        }


        private void agregarActividades_Normal(ref int p, DataRow profesor, ref int indice, int n_ciclos)
        {            
            string ciclo_baj = "", ciclo_act = "";
            while (indice < ACTIVIDADES.Rows.Count && ACTIVIDADES.Rows[indice]["rpe_profesor"].ToString() == profesor["rpe_profesor"].ToString())
            {
                if (n_ciclos > 1)
                {
                    ciclo_act = ACTIVIDADES.Rows[indice]["clave_ciclo_escolar"].ToString() + ACTIVIDADES.Rows[indice]["periodo"].ToString();
                    if (ciclo_baj != ciclo_act)
                    {
                        DataRow renglon = HISTORIAL_HORAS_PROFESOR.NewRow();
                        string desc_periodo = obtenDescripcionCicloEscolar(ACTIVIDADES.Rows[indice]["clave_ciclo_escolar"].ToString(), ACTIVIDADES.Rows[indice]["periodo"].ToString());
                        p = p + 1;
                        renglon[1] = "• Periodo: " + desc_periodo;
                        renglon["Total"] = profesor[desc_periodo].ToString().Split('.')[0];
                        ciclo_baj = ciclo_act;
                        HISTORIAL_HORAS_PROFESOR.Rows.Add(renglon);
                    }
                }                
                DataRow renglon_2      = HISTORIAL_HORAS_PROFESOR.NewRow();
                p++;
                renglon_2[1]           = ACTIVIDADES.Rows[indice]["clave_nombre"].ToString();
                renglon_2[2]           = ACTIVIDADES.Rows[indice]["dias"].ToString();
                renglon_2[3]           = ACTIVIDADES.Rows[indice]["horas"].ToString();
                renglon_2[4]           = ACTIVIDADES.Rows[indice]["tipo"].ToString();                
                HISTORIAL_HORAS_PROFESOR.Rows.Add(renglon_2);
                indice = indice + 1;
            }
        }


        private void agregarInfoParaExportar(ref int n, DataRow profesor)
        {
            while (n < ACTIVIDADES.Rows.Count && ACTIVIDADES.Rows[n]["rpe_profesor"].ToString() == profesor["rpe_profesor"].ToString())
            {
                dataGridViewExportar.Rows.Add();
                dataGridViewExportar.Rows[n].Cells[0].Value  = obtenDescripcionCicloEscolar(ACTIVIDADES.Rows[n]["clave_ciclo_escolar"].ToString(), ACTIVIDADES.Rows[n]["periodo"].ToString());
                dataGridViewExportar.Rows[n].Cells[1].Value  = profesor["rpe_profesor"].ToString();
                dataGridViewExportar.Rows[n].Cells[2].Value  = profesor["Nombre del Profesor"].ToString();
                dataGridViewExportar.Rows[n].Cells[3].Value  = profesor["Grado Académico"].ToString();
                dataGridViewExportar.Rows[n].Cells[4].Value  = profesor["Fecha de Ingreso"].ToString();
                dataGridViewExportar.Rows[n].Cells[5].Value  = (ACTIVIDADES.Rows[n]["periodo"].ToString() == "S2") ? profesor["Horas Periodo 2"].ToString() : profesor["Horas Periodo 1"].ToString();
                dataGridViewExportar.Rows[n].Cells[6].Value  = ACTIVIDADES.Rows[n]["clave_nombre"].ToString().Substring(0, 12);
                dataGridViewExportar.Rows[n].Cells[7].Value  = ACTIVIDADES.Rows[n]["clave_nombre"].ToString().Substring(16);
                dataGridViewExportar.Rows[n].Cells[8].Value  = ACTIVIDADES.Rows[n]["dias"].ToString();
                dataGridViewExportar.Rows[n].Cells[9].Value  = ACTIVIDADES.Rows[n]["horas"].ToString();
                dataGridViewExportar.Rows[n].Cells[10].Value = ACTIVIDADES.Rows[n]["tipo"].ToString();
                dataGridViewExportar.Rows[n].Cells[11].Value = calculaHorasActividad(ACTIVIDADES.Rows[n]["dias"].ToString(), ACTIVIDADES.Rows[n]["horas"].ToString());
                dataGridViewExportar.Rows[n].Cells[12].Value = profesor[dataGridViewExportar.Rows[n].Cells[0].Value.ToString()].ToString().Split('.')[0];
                n = n + 1;
            }
        }


        private string calculaHorasActividad(string dias, string horas)
        {
            string[] hrs = horas.Replace(":00", " ").Split('-');            
            return (dias.Trim().Length * (Convert.ToInt32(hrs[1].Trim()) - Convert.ToInt32(hrs[0].Trim()))).ToString();
        }


        private void agregarInfoProfNormal_ConActividades(int p, DataTable ciclos, DataRow profesor)
        {
            DataRow profesor_inf = HISTORIAL_HORAS_PROFESOR.NewRow();
            profesor_inf[0] = profesor["rpe_profesor"].ToString();
            profesor_inf[1] = profesor["Nombre del Profesor"].ToString();
            profesor_inf[2] = profesor["Grado Académico"].ToString();
            profesor_inf[3] = profesor["Fecha de Ingreso"].ToString();
            profesor_inf[4] = obtenCarreraAsignada_Profesor(profesor["rpe_profesor"].ToString());
            profesor_inf[5] = profesor["Horas Periodo 1"].ToString();
            profesor_inf[6] = profesor["Horas Periodo 2"].ToString();
            if (ciclos.Rows.Count == 1)
            {
                profesor_inf[7] = profesor[textBoxINI.Text].ToString().Split('.')[0];
            }
            else
            {
                profesor_inf[7] = "";
            }
            profesor_inf[8] = profesor["fecha_retiro"].ToString();
            HISTORIAL_HORAS_PROFESOR.Rows.Add(profesor_inf);
        }

        private string obtenCarreraAsignada_Profesor(string rpe_profesor)
        {
            string clave_ciclo_escolar = "2015-2016";
            string periodo = "S1";
            string txt = " SELECT    dbo.ProfesoresxProgramaxArea.clave_ciclo_escolar, dbo.ProfesoresxProgramaxArea.periodo, dbo.ProfesoresxProgramaxArea.rpe_profesor, "
                       + "           dbo.Carreras.nombrecorto "
                       + " FROM      dbo.ProfesoresxProgramaxArea INNER JOIN "
                       + "           dbo.Carreras ON dbo.ProfesoresxProgramaxArea.clave_carrera_asignada = dbo.Carreras.clave_carrera "
                       + " WHERE     (dbo.ProfesoresxProgramaxArea.clave_ciclo_escolar = @clave_ciclo_escolar) AND (dbo.ProfesoresxProgramaxArea.periodo = @periodo) AND "
                       + "           (dbo.ProfesoresxProgramaxArea.rpe_profesor = @rpe_profesor) ";
            DataTable carrera = new DataTable();
            consultaDatos(ref carrera, txt, new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar), new SqlParameter("@periodo", periodo),
                          new SqlParameter("@rpe_profesor", rpe_profesor));
            if (carrera.Rows.Count > 0) return carrera.Rows[0]["nombrecorto"].ToString();
            return "____";
        }
        

        private void comboBoxINI_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxINI.Text                   = comboBoxINI.Text;
            checkBoxMostrarActividades.Enabled = (comboBoxTipoResumen.SelectedIndex == 1) ? textBoxINI.Text == textBoxFIN.Text : true;
            //--CARGAR CICLOS FINALES
            string ini = CICLOS_INICIALES.Rows[comboBoxINI.SelectedIndex]["clave_ciclo_escolar"].ToString() + CICLOS_INICIALES.Rows[comboBoxINI.SelectedIndex]["periodo"].ToString();
            string fin = (comboBoxFIN.SelectedIndex >= 0) ? CICLOS_FINALES.Rows[comboBoxFIN.SelectedIndex]["clave_ciclo_escolar"].ToString() + CICLOS_FINALES.Rows[comboBoxFIN.SelectedIndex]["periodo"].ToString() : "~";
            comboBoxFIN.Items.Clear();
            string txt = " SELECT     TOP (100) PERCENT clave_ciclo_escolar, periodo, REPLACE(REPLACE(periodo, 'S1', 'AGO-DIC ' + SUBSTRING(clave_ciclo_escolar, 1, 4)),  "
                       + "                       'S2', 'ENE-JUN ' + SUBSTRING(clave_ciclo_escolar, 6, 4)) AS descripcion "
                       + " FROM         dbo.ProfesoresMateriasHorario "
                       + " GROUP BY clave_ciclo_escolar, periodo, REPLACE(REPLACE(periodo, 'S1', 'AGO-DIC ' + SUBSTRING(clave_ciclo_escolar, 1, 4)),  "
                       + "                       'S2', 'ENE-JUN ' + SUBSTRING(clave_ciclo_escolar, 6, 4)), clave_ciclo_escolar + periodo "
                       + " HAVING      (periodo = 'S1') AND (clave_ciclo_escolar + periodo >= @ini) OR "
                       + "                       (periodo = 'S2') AND (clave_ciclo_escolar + periodo >= @ini) "
                       + " ORDER BY clave_ciclo_escolar DESC, periodo DESC ";
            CICLOS_FINALES.Rows.Clear();
            consultaDatos(ref CICLOS_FINALES, txt, new SqlParameter("@ini", ini));
            if (CICLOS_FINALES.Rows.Count > 0)
            {
                int sel = CICLOS_FINALES.Rows.Count - 1;
                for (int i = 0; i < CICLOS_FINALES.Rows.Count; i++)
                {
                    if (fin == CICLOS_FINALES.Rows[i]["clave_ciclo_escolar"].ToString() + CICLOS_FINALES.Rows[i]["periodo"].ToString()) sel = i;
                    comboBoxFIN.Items.Add(CICLOS_FINALES.Rows[i]["descripcion"].ToString());
                }
                if (comboBoxFIN.Items.Count > 0) comboBoxFIN.SelectedIndex = sel;
            }
        }

        private void comboBoxFIN_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxFIN.Text                   = comboBoxFIN.Text;
            checkBoxMostrarActividades.Enabled = (comboBoxTipoResumen.SelectedIndex == 1) ? textBoxINI.Text == textBoxFIN.Text : true;
        }

        private void checkBoxINV_CheckedChanged(object sender, EventArgs e)
        {
            //SE USA PARA OBTENER INFORMACIÓN, POR ENDE SE LLEVAN OTROS VALORES
            if (!checkBoxINV.Checked) INCLUIR_INVIERNO = "IV";
            else INCLUIR_INVIERNO = "~";
        }

        private void checkBoxVER_CheckedChanged(object sender, EventArgs e)
        {
            //SE USA PARA OBTENER INFORMACIÓN, POR ENDE SE LLEVAN OTROS VALORES
            if (!checkBoxVER.Checked) INCLUIR_VERANO = "VE";
            else INCLUIR_VERANO = "~";
        }

        private void buttonExportar_Click(object sender, EventArgs e)
        {
            if (dataGridViewHistorialHorasProfesor.Rows.Count > 0)
            {
                FormMandarAExcel mandar = new FormMandarAExcel();
                if (!checkBoxMostrarActividades.Checked)
                    mandar.ExportarDatosExcel(dataGridViewHistorialHorasProfesor, "HISTORIAL DE HORAS DE PROFESORES (DE   " + textBoxINI.Text + "   A   " + textBoxFIN.Text + ")");
                else
                    mandar.ExportarDatosExcel(dataGridViewExportar, "HISTORIAL DE HORAS DE PROFESORES (DE   " + textBoxINI.Text + "   A   " + textBoxFIN.Text + ")");
            }
            else
            {
                MessageBox.Show("No hay datos que exportar", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tomaDatosProfesor_Grid(int h, ref string rpe_profesor, ref string nombre_profesor, ref string grado_academico, ref string fecha_ingreso,
                                            ref string horas_periodo1, ref string horas_periodo2, ref string tiempo_laborado, ref byte[] foto, ref string carrera_asignada)
        {
            rpe_profesor = HISTORIAL_HORAS_PROFESOR.Rows[h][0].ToString();
            nombre_profesor = HISTORIAL_HORAS_PROFESOR.Rows[h][1].ToString();
            grado_academico = HISTORIAL_HORAS_PROFESOR.Rows[h][2].ToString();
            fecha_ingreso = HISTORIAL_HORAS_PROFESOR.Rows[h][3].ToString();
            horas_periodo1 = HISTORIAL_HORAS_PROFESOR.Rows[h][5].ToString();
            horas_periodo2 = HISTORIAL_HORAS_PROFESOR.Rows[h][6].ToString();
            tiempo_laborado = calculaTiempoLaborado(fecha_ingreso, HISTORIAL_HORAS_PROFESOR.Rows[h][8].ToString());
            carrera_asignada = HISTORIAL_HORAS_PROFESOR.Rows[h][4].ToString();
            DataTable dt_foto = fotoProfesorTableAdapter.GetData(Convert.ToInt32(rpe_profesor));
            foto = (dt_foto.Rows.Count == 0 || dt_foto.Rows[0]["fotografia"] == DBNull.Value) ? null : (byte[])dt_foto.Rows[0]["fotografia"];
        }

        private string calculaTiempoLaborado(string fecha_ingreso, string fecha_retiro)
        { 
            if (fecha_ingreso == "" || fecha_retiro == "") return "";
            DateTime f_ing = DateTime.Parse(fecha_ingreso), f_ret = DateTime.Parse(fecha_retiro);
            DateTime f_act = new DateTime(f_ret.Year, f_ing.Month, Math.Min(f_ing.Day, DateTime.DaysInMonth(f_ret.Year, f_ing.Month)));

            int min_uno_añ = (f_ret < f_act) ? 1 : 0;
            int n_añ = f_ret.Year - f_ing.Year - min_uno_añ;
            int f_d = (f_ret.Day < f_act.Day) ? 1 : 0;
            int n_mes;
            if (f_act > f_ret)
            {
                n_mes = 12 - (f_act.Month - f_ret.Month) - f_d;
            }
            else
            {
                n_mes = f_ret.Month - f_act.Month - f_d;
            }
            return n_añ + " años, " + n_mes + " meses";
        }

        private void tomaDatosCiclo_Grid(int h, ref string clave_ciclo_escolar, ref string periodo, ref string desc_periodo, ref string sub_total)
        {
            if (textBoxINI.Text == textBoxFIN.Text)
            {                
                desc_periodo = textBoxINI.Text;
            }
            else desc_periodo = HISTORIAL_HORAS_PROFESOR.Rows[h][1].ToString().Replace("• Periodo: ", "~").Split(' ')[0].TrimStart('~') + " " + HISTORIAL_HORAS_PROFESOR.Rows[h][1].ToString().Split(' ')[3];
            periodo           = (desc_periodo.Contains("AGO-DIC")) ? "S1" : (desc_periodo.Contains("INVIERNO")) ? "IV" : (desc_periodo.Contains("VERANO")) ? "VE" : "S2";
            clave_ciclo_escolar = (periodo == "S1" || periodo == "IV") ? desc_periodo.Split(' ')[1] + "-" + (Convert.ToInt32(desc_periodo.Split(' ')[1]) + 1).ToString() : (Convert.ToInt32(desc_periodo.Split(' ')[1]) - 1).ToString() + "-" + desc_periodo.Split(' ')[1];
            sub_total         = HISTORIAL_HORAS_PROFESOR.Rows[h][7].ToString();
        }

        private void buttonGenerarReporte_Click(object sender, EventArgs e)
        {
            buttonCerrarReporte.Visible  = false;
            pictureBoxEspera2.Visible    = true;
            panelHistorialProfesoresConActividades.Visible = true;
            panelControles.Enabled       = false;
            timerReporte.Start();
        }

        private void timerReporte_Tick(object sender, EventArgs e)
        {
            timerReporte.Stop();
            byte[]  foto   = null;
            string  rpe    = "", nombre    = "", grado    = "", f_in = "", h_1 = "", h_2      = "", t_lab    = "", c_asig = "";
            string  cve    = "", ciclo     = "", desc_per = "", sub_tot  = "";
            string  abuelo = "", padre     = "", hijo     = "", nieto = "";
            impresion_ProfesoresFotoHistorialActividadesTableAdapter.Limpiar();
            int i = 0;
            while (i < HISTORIAL_HORAS_PROFESOR.Rows.Count)
            {                
                if (HISTORIAL_HORAS_PROFESOR.Rows[i][0].ToString() != "")
                {
                    tomaDatosProfesor_Grid(i, ref rpe, ref nombre, ref grado, ref f_in, ref h_1, ref h_2, ref t_lab, ref foto, ref c_asig);                    
                    if (textBoxINI.Text == textBoxFIN.Text) tomaDatosCiclo_Grid(i, ref cve, ref ciclo, ref desc_per, ref sub_tot);
                    i++;
                }
                else
                {
                    foto = null; c_asig = nombre = grado = f_in = h_1 = h_2 = t_lab = "";
                }
                //--Llena actividades generales, como mi tesis, seminario de titulación, admin, etcétera
                if (i < HISTORIAL_HORAS_PROFESOR.Rows.Count)
                {
                    //PROMEDIOS DESGLOSADOS, INFO DEL CICLO SE ACTUALIZA
                    if (textBoxINI.Text != textBoxFIN.Text && HISTORIAL_HORAS_PROFESOR.Rows[i][1].ToString()[0].ToString() == "•")
                    {
                        tomaDatosCiclo_Grid(i, ref cve, ref ciclo, ref desc_per, ref sub_tot);
                        i++;
                    }
                    if (i < HISTORIAL_HORAS_PROFESOR.Rows.Count)
                    {
                        if (HISTORIAL_HORAS_PROFESOR.Rows[i][0].ToString() == "")
                        {
                            abuelo  = HISTORIAL_HORAS_PROFESOR.Rows[i][1].ToString();
                            padre   = HISTORIAL_HORAS_PROFESOR.Rows[i][2].ToString();
                            hijo    = HISTORIAL_HORAS_PROFESOR.Rows[i][3].ToString();
                            nieto   = HISTORIAL_HORAS_PROFESOR.Rows[i][4].ToString();
                            i++;
                        }
                        else abuelo = padre = hijo = nieto = "";
                    }
                    else
                    {
                        abuelo = padre = hijo = nieto = "";
                    }                    
                }
                else
                {
                    //PROMEDIOS DESGLOSADOS, SE DEBE BORRAR
                    if (textBoxINI.Text != textBoxFIN.Text) sub_tot = c_asig = desc_per = ciclo = cve = "";                    
                    abuelo = padre = hijo = nieto = "";
                }
                impresion_ProfesoresFotoHistorialActividadesTableAdapter.Insertar(i, Convert.ToInt32(rpe), nombre, grado, f_in, h_1, h_2, t_lab, cve, ciclo, desc_per, c_asig, sub_tot, abuelo, padre, hijo, nieto, foto);
            }      
            impresion_ProfesoresFotoHistorialActividadesTableAdapter.Fill(this.escolarDataSet.Impresion_ProfesoresFotoHistorialActividades);
            reportViewerHistorialProfesoresConActividades.RefreshReport();
            //--Modo zoom
            if (!REPORTE_CONFIGURADO)
            {
                reportViewerHistorialProfesoresConActividades.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                reportViewerHistorialProfesoresConActividades.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                REPORTE_CONFIGURADO = true;
            }
            pictureBoxEspera2.Visible     = false;            
            buttonCerrarReporte.Visible   = true;
        }

        private void comboBoxTipoResumen_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxTipoResumen.Text            = comboBoxTipoResumen.Text;
            checkBoxMostrarActividades.Enabled = (comboBoxTipoResumen.SelectedIndex == 1) ? textBoxINI.Text == textBoxFIN.Text : true;
            buttonGenerarReporte.Visible       = ((comboBoxTipoResumen.SelectedIndex == 0) && (checkBoxMostrarActividades.Checked) &&
                                                   (buttonExportar.Visible) && (HISTORIAL_HORAS_PROFESOR.Rows.Count > 0)) ? true : false;
        }


        private void checkBoxMostrarActividades_EnabledChanged(object sender, EventArgs e)
        {
            if (panelControles.Enabled) if (!checkBoxMostrarActividades.Enabled) checkBoxMostrarActividades.Checked = false;
        }

        private void checkBoxMostrarActividades_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMostrarActividades.Checked)
            {
                checkBoxMostrarActividades.Location = new Point(panelEstadoNombramientoActividad.Location.X, panelEstadoNombramientoActividad.Location.Y - 22);
                panelEstadoNombramientoActividad.Visible = true;
                //PROMEDIOS DESGLOSADOS, NO HAY TODAVIA
                if (comboBoxTipoResumen.SelectedIndex == 1)
                {
                    checkBoxINV.Checked = checkBoxVER.Checked = false;
                }
            }
            else
            {
                panelEstadoNombramientoActividad.Visible = false;
                checkBoxMostrarActividades.Location = new Point(panelEstadoNombramientoActividad.Location.X, panelEstadoNombramientoActividad.Location.Y + ((panelEstadoNombramientoActividad.Size.Height)/ 2) - 11);
            }
            buttonGenerarReporte.Visible = ((comboBoxTipoResumen.SelectedIndex == 0) && (checkBoxMostrarActividades.Checked) &&
                                             (buttonExportar.Visible) && (HISTORIAL_HORAS_PROFESOR.Rows.Count > 0)) ? true : false;
        }

        private void buttonCerrarReporte_Click(object sender, EventArgs e)
        {
            panelHistorialProfesoresConActividades.Visible = false;
            panelControles.Enabled                         = true;
        }


        private void buttonMostrar_Enter(object sender, EventArgs e)
        {
            labelTITULO.Focus();
        }

        private void buttonExportar_Enter(object sender, EventArgs e)
        {
            labelTITULO.Focus();
        }

        private void buttonGenerarReporte_Enter(object sender, EventArgs e)
        {
            labelTITULO.Focus();
        }

        private void buttonCerrarReporte_Enter(object sender, EventArgs e)
        {
            labelTITULO.Focus();
        }

    }
}
