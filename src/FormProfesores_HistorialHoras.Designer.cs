namespace Profesores_HistorialHoras
{
    partial class FormProfesores_HistorialHoras
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProfesores_HistorialHoras));
            this.Impresion_ProfesoresFotoHistorialActividadesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.escolarDataSet = new Profesores_HistorialHoras.escolarDataSet();
            this.buttonMostrar = new System.Windows.Forms.Button();
            this.comboBoxINI = new System.Windows.Forms.ComboBox();
            this.textBoxINI = new System.Windows.Forms.TextBox();
            this.textBoxFIN = new System.Windows.Forms.TextBox();
            this.comboBoxFIN = new System.Windows.Forms.ComboBox();
            this.checkBoxINV = new System.Windows.Forms.CheckBox();
            this.checkBoxVER = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewHistorialHorasProfesor = new System.Windows.Forms.DataGridView();
            this.labelTITULO = new System.Windows.Forms.Label();
            this.pictureBoxEspera = new System.Windows.Forms.PictureBox();
            this.timerMuestra = new System.Windows.Forms.Timer(this.components);
            this.buttonExportar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTipoResumen = new System.Windows.Forms.TextBox();
            this.comboBoxTipoResumen = new System.Windows.Forms.ComboBox();
            this.checkBoxMostrarActividades = new System.Windows.Forms.CheckBox();
            this.panelEstadoNombramientoActividad = new System.Windows.Forms.Panel();
            this.checkBoxENA7 = new System.Windows.Forms.CheckBox();
            this.checkBoxENA6 = new System.Windows.Forms.CheckBox();
            this.checkBoxENA5 = new System.Windows.Forms.CheckBox();
            this.checkBoxENA4 = new System.Windows.Forms.CheckBox();
            this.checkBoxENA3 = new System.Windows.Forms.CheckBox();
            this.checkBoxENA2 = new System.Windows.Forms.CheckBox();
            this.checkBoxENA1 = new System.Windows.Forms.CheckBox();
            this.checkBoxENA0 = new System.Windows.Forms.CheckBox();
            this.panelControles = new System.Windows.Forms.Panel();
            this.buttonGenerarReporte = new System.Windows.Forms.Button();
            this.panelHistorialProfesoresConActividades = new System.Windows.Forms.Panel();
            this.reportViewerHistorialProfesoresConActividades = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pictureBoxEspera2 = new System.Windows.Forms.PictureBox();
            this.buttonCerrarReporte = new System.Windows.Forms.Button();
            this.datosGridBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.datosGridTableAdapter = new Profesores_HistorialHoras.escolarDataSetTableAdapters.DatosGridTableAdapter();
            this.fotoProfesorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fotoProfesorTableAdapter = new Profesores_HistorialHoras.escolarDataSetTableAdapters.FotoProfesorTableAdapter();
            this.impresionProfesoresFotoHistorialActividadesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.impresion_ProfesoresFotoHistorialActividadesTableAdapter = new Profesores_HistorialHoras.escolarDataSetTableAdapters.Impresion_ProfesoresFotoHistorialActividadesTableAdapter();
            this.timerReporte = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewExportar = new System.Windows.Forms.DataGridView();
            this.Periodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre_del_Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grado_Academico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha_de_Ingreso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Horas_Periodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clave_Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Horario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombramiento_Actividad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Num_Horas_Actividad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Num_Horas_Periodo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Impresion_ProfesoresFotoHistorialActividadesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHistorialHorasProfesor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).BeginInit();
            this.panelEstadoNombramientoActividad.SuspendLayout();
            this.panelControles.SuspendLayout();
            this.panelHistorialProfesoresConActividades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosGridBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fotoProfesorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresionProfesoresFotoHistorialActividadesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExportar)).BeginInit();
            this.SuspendLayout();
            // 
            // Impresion_ProfesoresFotoHistorialActividadesBindingSource
            // 
            this.Impresion_ProfesoresFotoHistorialActividadesBindingSource.DataMember = "Impresion_ProfesoresFotoHistorialActividades";
            this.Impresion_ProfesoresFotoHistorialActividadesBindingSource.DataSource = this.escolarDataSet;
            // 
            // escolarDataSet
            // 
            this.escolarDataSet.DataSetName = "escolarDataSet";
            this.escolarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // buttonMostrar
            // 
            this.buttonMostrar.Font = new System.Drawing.Font("Arial", 10F);
            this.buttonMostrar.Location = new System.Drawing.Point(799, 39);
            this.buttonMostrar.Margin = new System.Windows.Forms.Padding(4);
            this.buttonMostrar.Name = "buttonMostrar";
            this.buttonMostrar.Size = new System.Drawing.Size(80, 50);
            this.buttonMostrar.TabIndex = 7;
            this.buttonMostrar.TabStop = false;
            this.buttonMostrar.Text = "Mostrar";
            this.buttonMostrar.UseVisualStyleBackColor = true;
            this.buttonMostrar.Click += new System.EventHandler(this.buttonMostrar_Click);
            this.buttonMostrar.Enter += new System.EventHandler(this.buttonMostrar_Enter);
            // 
            // comboBoxINI
            // 
            this.comboBoxINI.BackColor = System.Drawing.Color.White;
            this.comboBoxINI.ForeColor = System.Drawing.Color.Black;
            this.comboBoxINI.FormattingEnabled = true;
            this.comboBoxINI.Location = new System.Drawing.Point(90, 13);
            this.comboBoxINI.Name = "comboBoxINI";
            this.comboBoxINI.Size = new System.Drawing.Size(137, 26);
            this.comboBoxINI.TabIndex = 1;
            this.comboBoxINI.SelectedIndexChanged += new System.EventHandler(this.comboBoxINI_SelectedIndexChanged);
            // 
            // textBoxINI
            // 
            this.textBoxINI.BackColor = System.Drawing.Color.White;
            this.textBoxINI.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxINI.ForeColor = System.Drawing.Color.Black;
            this.textBoxINI.Location = new System.Drawing.Point(90, 13);
            this.textBoxINI.Name = "textBoxINI";
            this.textBoxINI.ReadOnly = true;
            this.textBoxINI.Size = new System.Drawing.Size(120, 26);
            this.textBoxINI.TabIndex = 2;
            this.textBoxINI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFIN
            // 
            this.textBoxFIN.BackColor = System.Drawing.Color.White;
            this.textBoxFIN.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxFIN.ForeColor = System.Drawing.Color.Black;
            this.textBoxFIN.Location = new System.Drawing.Point(90, 47);
            this.textBoxFIN.Name = "textBoxFIN";
            this.textBoxFIN.ReadOnly = true;
            this.textBoxFIN.Size = new System.Drawing.Size(120, 26);
            this.textBoxFIN.TabIndex = 4;
            this.textBoxFIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxFIN
            // 
            this.comboBoxFIN.BackColor = System.Drawing.Color.White;
            this.comboBoxFIN.ForeColor = System.Drawing.Color.Black;
            this.comboBoxFIN.FormattingEnabled = true;
            this.comboBoxFIN.Location = new System.Drawing.Point(90, 47);
            this.comboBoxFIN.Name = "comboBoxFIN";
            this.comboBoxFIN.Size = new System.Drawing.Size(137, 26);
            this.comboBoxFIN.TabIndex = 3;
            this.comboBoxFIN.SelectedIndexChanged += new System.EventHandler(this.comboBoxFIN_SelectedIndexChanged);
            // 
            // checkBoxINV
            // 
            this.checkBoxINV.AutoSize = true;
            this.checkBoxINV.Font = new System.Drawing.Font("Arial", 10F);
            this.checkBoxINV.Location = new System.Drawing.Point(51, 83);
            this.checkBoxINV.Name = "checkBoxINV";
            this.checkBoxINV.Size = new System.Drawing.Size(84, 20);
            this.checkBoxINV.TabIndex = 5;
            this.checkBoxINV.Text = "Inviernos";
            this.checkBoxINV.UseVisualStyleBackColor = true;
            this.checkBoxINV.CheckedChanged += new System.EventHandler(this.checkBoxINV_CheckedChanged);
            // 
            // checkBoxVER
            // 
            this.checkBoxVER.AutoSize = true;
            this.checkBoxVER.Font = new System.Drawing.Font("Arial", 10F);
            this.checkBoxVER.Location = new System.Drawing.Point(143, 83);
            this.checkBoxVER.Name = "checkBoxVER";
            this.checkBoxVER.Size = new System.Drawing.Size(79, 20);
            this.checkBoxVER.TabIndex = 6;
            this.checkBoxVER.Text = "Veranos";
            this.checkBoxVER.UseVisualStyleBackColor = true;
            this.checkBoxVER.CheckedChanged += new System.EventHandler(this.checkBoxVER_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F);
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Ciclo Inicial";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F);
            this.label2.Location = new System.Drawing.Point(16, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Ciclo Final";
            // 
            // dataGridViewHistorialHorasProfesor
            // 
            this.dataGridViewHistorialHorasProfesor.AllowUserToAddRows = false;
            this.dataGridViewHistorialHorasProfesor.AllowUserToDeleteRows = false;
            this.dataGridViewHistorialHorasProfesor.AllowUserToResizeColumns = false;
            this.dataGridViewHistorialHorasProfesor.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewHistorialHorasProfesor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewHistorialHorasProfesor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewHistorialHorasProfesor.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewHistorialHorasProfesor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewHistorialHorasProfesor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewHistorialHorasProfesor.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewHistorialHorasProfesor.Location = new System.Drawing.Point(12, 170);
            this.dataGridViewHistorialHorasProfesor.Name = "dataGridViewHistorialHorasProfesor";
            this.dataGridViewHistorialHorasProfesor.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewHistorialHorasProfesor.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewHistorialHorasProfesor.RowTemplate.Height = 27;
            this.dataGridViewHistorialHorasProfesor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewHistorialHorasProfesor.ShowCellErrors = false;
            this.dataGridViewHistorialHorasProfesor.ShowCellToolTips = false;
            this.dataGridViewHistorialHorasProfesor.ShowEditingIcon = false;
            this.dataGridViewHistorialHorasProfesor.ShowRowErrors = false;
            this.dataGridViewHistorialHorasProfesor.Size = new System.Drawing.Size(1070, 590);
            this.dataGridViewHistorialHorasProfesor.TabIndex = 9;
            this.dataGridViewHistorialHorasProfesor.TabStop = false;
            // 
            // labelTITULO
            // 
            this.labelTITULO.AutoSize = true;
            this.labelTITULO.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTITULO.Location = new System.Drawing.Point(253, 8);
            this.labelTITULO.Name = "labelTITULO";
            this.labelTITULO.Size = new System.Drawing.Size(635, 37);
            this.labelTITULO.TabIndex = 10;
            this.labelTITULO.Text = "HISTORIAL DE HORAS DE PROFESORES";
            // 
            // pictureBoxEspera
            // 
            this.pictureBoxEspera.BackColor = System.Drawing.Color.White;
            this.pictureBoxEspera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEspera.Image = global::Profesores_HistorialHoras.Properties.Resources.RELOJ;
            this.pictureBoxEspera.Location = new System.Drawing.Point(12, 170);
            this.pictureBoxEspera.Name = "pictureBoxEspera";
            this.pictureBoxEspera.Size = new System.Drawing.Size(1070, 590);
            this.pictureBoxEspera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEspera.TabIndex = 11;
            this.pictureBoxEspera.TabStop = false;
            this.pictureBoxEspera.Visible = false;
            // 
            // timerMuestra
            // 
            this.timerMuestra.Interval = 10;
            this.timerMuestra.Tick += new System.EventHandler(this.timerMuestra_Tick);
            // 
            // buttonExportar
            // 
            this.buttonExportar.Font = new System.Drawing.Font("Arial", 10F);
            this.buttonExportar.Location = new System.Drawing.Point(887, 39);
            this.buttonExportar.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExportar.Name = "buttonExportar";
            this.buttonExportar.Size = new System.Drawing.Size(80, 50);
            this.buttonExportar.TabIndex = 12;
            this.buttonExportar.TabStop = false;
            this.buttonExportar.Text = "Exportar a Excel";
            this.buttonExportar.UseVisualStyleBackColor = true;
            this.buttonExportar.Visible = false;
            this.buttonExportar.Click += new System.EventHandler(this.buttonExportar_Click);
            this.buttonExportar.Enter += new System.EventHandler(this.buttonExportar_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(299, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.TabIndex = 15;
            this.label4.Text = "Tipo de Resumen";
            // 
            // textBoxTipoResumen
            // 
            this.textBoxTipoResumen.BackColor = System.Drawing.Color.White;
            this.textBoxTipoResumen.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxTipoResumen.ForeColor = System.Drawing.Color.Black;
            this.textBoxTipoResumen.Location = new System.Drawing.Point(258, 47);
            this.textBoxTipoResumen.Name = "textBoxTipoResumen";
            this.textBoxTipoResumen.ReadOnly = true;
            this.textBoxTipoResumen.Size = new System.Drawing.Size(204, 26);
            this.textBoxTipoResumen.TabIndex = 14;
            this.textBoxTipoResumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxTipoResumen
            // 
            this.comboBoxTipoResumen.BackColor = System.Drawing.Color.White;
            this.comboBoxTipoResumen.ForeColor = System.Drawing.Color.Black;
            this.comboBoxTipoResumen.FormattingEnabled = true;
            this.comboBoxTipoResumen.Items.AddRange(new object[] {
            "Normal",
            "Promedios Desglosados"});
            this.comboBoxTipoResumen.Location = new System.Drawing.Point(258, 47);
            this.comboBoxTipoResumen.Name = "comboBoxTipoResumen";
            this.comboBoxTipoResumen.Size = new System.Drawing.Size(221, 26);
            this.comboBoxTipoResumen.TabIndex = 13;
            this.comboBoxTipoResumen.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoResumen_SelectedIndexChanged);
            // 
            // checkBoxMostrarActividades
            // 
            this.checkBoxMostrarActividades.AutoSize = true;
            this.checkBoxMostrarActividades.Font = new System.Drawing.Font("Arial", 12F);
            this.checkBoxMostrarActividades.Location = new System.Drawing.Point(515, 53);
            this.checkBoxMostrarActividades.Name = "checkBoxMostrarActividades";
            this.checkBoxMostrarActividades.Size = new System.Drawing.Size(242, 22);
            this.checkBoxMostrarActividades.TabIndex = 16;
            this.checkBoxMostrarActividades.Text = "Mostrar Actividades en el Ciclo";
            this.checkBoxMostrarActividades.UseVisualStyleBackColor = true;
            this.checkBoxMostrarActividades.CheckedChanged += new System.EventHandler(this.checkBoxMostrarActividades_CheckedChanged);
            this.checkBoxMostrarActividades.EnabledChanged += new System.EventHandler(this.checkBoxMostrarActividades_EnabledChanged);
            // 
            // panelEstadoNombramientoActividad
            // 
            this.panelEstadoNombramientoActividad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.panelEstadoNombramientoActividad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA7);
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA6);
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA5);
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA4);
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA3);
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA2);
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA1);
            this.panelEstadoNombramientoActividad.Controls.Add(this.checkBoxENA0);
            this.panelEstadoNombramientoActividad.Location = new System.Drawing.Point(515, 24);
            this.panelEstadoNombramientoActividad.Name = "panelEstadoNombramientoActividad";
            this.panelEstadoNombramientoActividad.Size = new System.Drawing.Size(239, 81);
            this.panelEstadoNombramientoActividad.TabIndex = 17;
            this.panelEstadoNombramientoActividad.Visible = false;
            // 
            // checkBoxENA7
            // 
            this.checkBoxENA7.AutoSize = true;
            this.checkBoxENA7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA7.Location = new System.Drawing.Point(99, 61);
            this.checkBoxENA7.Name = "checkBoxENA7";
            this.checkBoxENA7.Size = new System.Drawing.Size(108, 18);
            this.checkBoxENA7.TabIndex = 7;
            this.checkBoxENA7.Text = "Profesor Invitado";
            this.checkBoxENA7.UseVisualStyleBackColor = true;
            // 
            // checkBoxENA6
            // 
            this.checkBoxENA6.AutoSize = true;
            this.checkBoxENA6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA6.Location = new System.Drawing.Point(99, 42);
            this.checkBoxENA6.Name = "checkBoxENA6";
            this.checkBoxENA6.Size = new System.Drawing.Size(98, 18);
            this.checkBoxENA6.TabIndex = 6;
            this.checkBoxENA6.Text = "Plaza Temporal";
            this.checkBoxENA6.UseVisualStyleBackColor = true;
            // 
            // checkBoxENA5
            // 
            this.checkBoxENA5.AutoSize = true;
            this.checkBoxENA5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA5.Location = new System.Drawing.Point(99, 23);
            this.checkBoxENA5.Name = "checkBoxENA5";
            this.checkBoxENA5.Size = new System.Drawing.Size(86, 18);
            this.checkBoxENA5.TabIndex = 5;
            this.checkBoxENA5.Text = "Plaza Nueva";
            this.checkBoxENA5.UseVisualStyleBackColor = true;
            // 
            // checkBoxENA4
            // 
            this.checkBoxENA4.AutoSize = true;
            this.checkBoxENA4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA4.Location = new System.Drawing.Point(99, 4);
            this.checkBoxENA4.Name = "checkBoxENA4";
            this.checkBoxENA4.Size = new System.Drawing.Size(137, 18);
            this.checkBoxENA4.TabIndex = 4;
            this.checkBoxENA4.Text = "Por Obra y Tiempo Det.";
            this.checkBoxENA4.UseVisualStyleBackColor = true;
            // 
            // checkBoxENA3
            // 
            this.checkBoxENA3.AutoSize = true;
            this.checkBoxENA3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA3.Location = new System.Drawing.Point(4, 61);
            this.checkBoxENA3.Name = "checkBoxENA3";
            this.checkBoxENA3.Size = new System.Drawing.Size(79, 18);
            this.checkBoxENA3.TabIndex = 3;
            this.checkBoxENA3.Text = "Sustitución";
            this.checkBoxENA3.UseVisualStyleBackColor = true;
            // 
            // checkBoxENA2
            // 
            this.checkBoxENA2.AutoSize = true;
            this.checkBoxENA2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA2.Location = new System.Drawing.Point(4, 42);
            this.checkBoxENA2.Name = "checkBoxENA2";
            this.checkBoxENA2.Size = new System.Drawing.Size(73, 18);
            this.checkBoxENA2.TabIndex = 2;
            this.checkBoxENA2.Text = "Suplencia";
            this.checkBoxENA2.UseVisualStyleBackColor = true;
            // 
            // checkBoxENA1
            // 
            this.checkBoxENA1.AutoSize = true;
            this.checkBoxENA1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA1.Location = new System.Drawing.Point(4, 23);
            this.checkBoxENA1.Name = "checkBoxENA1";
            this.checkBoxENA1.Size = new System.Drawing.Size(59, 18);
            this.checkBoxENA1.TabIndex = 1;
            this.checkBoxENA1.Text = "Normal";
            this.checkBoxENA1.UseVisualStyleBackColor = true;
            // 
            // checkBoxENA0
            // 
            this.checkBoxENA0.AutoSize = true;
            this.checkBoxENA0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxENA0.Location = new System.Drawing.Point(4, 4);
            this.checkBoxENA0.Name = "checkBoxENA0";
            this.checkBoxENA0.Size = new System.Drawing.Size(89, 18);
            this.checkBoxENA0.TabIndex = 0;
            this.checkBoxENA0.Text = "Desconocido";
            this.checkBoxENA0.UseVisualStyleBackColor = true;
            // 
            // panelControles
            // 
            this.panelControles.Controls.Add(this.buttonGenerarReporte);
            this.panelControles.Controls.Add(this.buttonMostrar);
            this.panelControles.Controls.Add(this.checkBoxMostrarActividades);
            this.panelControles.Controls.Add(this.textBoxINI);
            this.panelControles.Controls.Add(this.panelEstadoNombramientoActividad);
            this.panelControles.Controls.Add(this.label4);
            this.panelControles.Controls.Add(this.textBoxFIN);
            this.panelControles.Controls.Add(this.textBoxTipoResumen);
            this.panelControles.Controls.Add(this.checkBoxINV);
            this.panelControles.Controls.Add(this.comboBoxTipoResumen);
            this.panelControles.Controls.Add(this.checkBoxVER);
            this.panelControles.Controls.Add(this.buttonExportar);
            this.panelControles.Controls.Add(this.label1);
            this.panelControles.Controls.Add(this.label2);
            this.panelControles.Controls.Add(this.comboBoxINI);
            this.panelControles.Controls.Add(this.comboBoxFIN);
            this.panelControles.Location = new System.Drawing.Point(12, 52);
            this.panelControles.Name = "panelControles";
            this.panelControles.Size = new System.Drawing.Size(1070, 112);
            this.panelControles.TabIndex = 19;
            // 
            // buttonGenerarReporte
            // 
            this.buttonGenerarReporte.Font = new System.Drawing.Font("Arial", 10F);
            this.buttonGenerarReporte.Location = new System.Drawing.Point(975, 39);
            this.buttonGenerarReporte.Margin = new System.Windows.Forms.Padding(4);
            this.buttonGenerarReporte.Name = "buttonGenerarReporte";
            this.buttonGenerarReporte.Size = new System.Drawing.Size(80, 50);
            this.buttonGenerarReporte.TabIndex = 18;
            this.buttonGenerarReporte.TabStop = false;
            this.buttonGenerarReporte.Text = "Generar Reporte";
            this.buttonGenerarReporte.UseVisualStyleBackColor = true;
            this.buttonGenerarReporte.Visible = false;
            this.buttonGenerarReporte.Click += new System.EventHandler(this.buttonGenerarReporte_Click);
            this.buttonGenerarReporte.Enter += new System.EventHandler(this.buttonGenerarReporte_Enter);
            // 
            // panelHistorialProfesoresConActividades
            // 
            this.panelHistorialProfesoresConActividades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(193)))), ((int)(((byte)(202)))));
            this.panelHistorialProfesoresConActividades.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHistorialProfesoresConActividades.Controls.Add(this.pictureBoxEspera2);
            this.panelHistorialProfesoresConActividades.Controls.Add(this.reportViewerHistorialProfesoresConActividades);
            this.panelHistorialProfesoresConActividades.Controls.Add(this.buttonCerrarReporte);
            this.panelHistorialProfesoresConActividades.Location = new System.Drawing.Point(12, 170);
            this.panelHistorialProfesoresConActividades.Name = "panelHistorialProfesoresConActividades";
            this.panelHistorialProfesoresConActividades.Size = new System.Drawing.Size(1070, 590);
            this.panelHistorialProfesoresConActividades.TabIndex = 21;
            this.panelHistorialProfesoresConActividades.Visible = false;
            // 
            // reportViewerHistorialProfesoresConActividades
            // 
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.Impresion_ProfesoresFotoHistorialActividadesBindingSource;
            this.reportViewerHistorialProfesoresConActividades.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerHistorialProfesoresConActividades.LocalReport.ReportEmbeddedResource = "Profesores_HistorialHoras.HistorialProfesoresConActividades.rdlc";
            this.reportViewerHistorialProfesoresConActividades.Location = new System.Drawing.Point(10, 37);
            this.reportViewerHistorialProfesoresConActividades.Name = "reportViewerHistorialProfesoresConActividades";
            this.reportViewerHistorialProfesoresConActividades.Size = new System.Drawing.Size(1050, 543);
            this.reportViewerHistorialProfesoresConActividades.TabIndex = 23;
            // 
            // pictureBoxEspera2
            // 
            this.pictureBoxEspera2.BackColor = System.Drawing.Color.White;
            this.pictureBoxEspera2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEspera2.Image = global::Profesores_HistorialHoras.Properties.Resources.RELOJ;
            this.pictureBoxEspera2.Location = new System.Drawing.Point(10, 36);
            this.pictureBoxEspera2.Name = "pictureBoxEspera2";
            this.pictureBoxEspera2.Size = new System.Drawing.Size(1050, 544);
            this.pictureBoxEspera2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEspera2.TabIndex = 22;
            this.pictureBoxEspera2.TabStop = false;
            this.pictureBoxEspera2.Visible = false;
            // 
            // buttonCerrarReporte
            // 
            this.buttonCerrarReporte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCerrarReporte.ForeColor = System.Drawing.Color.Maroon;
            this.buttonCerrarReporte.Location = new System.Drawing.Point(471, 5);
            this.buttonCerrarReporte.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCerrarReporte.Name = "buttonCerrarReporte";
            this.buttonCerrarReporte.Size = new System.Drawing.Size(130, 25);
            this.buttonCerrarReporte.TabIndex = 21;
            this.buttonCerrarReporte.TabStop = false;
            this.buttonCerrarReporte.Text = "Cerrar Reporte";
            this.buttonCerrarReporte.UseVisualStyleBackColor = true;
            this.buttonCerrarReporte.Visible = false;
            this.buttonCerrarReporte.Click += new System.EventHandler(this.buttonCerrarReporte_Click);
            this.buttonCerrarReporte.Enter += new System.EventHandler(this.buttonCerrarReporte_Enter);
            // 
            // datosGridBindingSource
            // 
            this.datosGridBindingSource.DataMember = "DatosGrid";
            this.datosGridBindingSource.DataSource = this.escolarDataSet;
            // 
            // datosGridTableAdapter
            // 
            this.datosGridTableAdapter.ClearBeforeFill = true;
            // 
            // fotoProfesorBindingSource
            // 
            this.fotoProfesorBindingSource.DataMember = "FotoProfesor";
            this.fotoProfesorBindingSource.DataSource = this.escolarDataSet;
            // 
            // fotoProfesorTableAdapter
            // 
            this.fotoProfesorTableAdapter.ClearBeforeFill = true;
            // 
            // impresionProfesoresFotoHistorialActividadesBindingSource
            // 
            this.impresionProfesoresFotoHistorialActividadesBindingSource.DataMember = "Impresion_ProfesoresFotoHistorialActividades";
            this.impresionProfesoresFotoHistorialActividadesBindingSource.DataSource = this.escolarDataSet;
            // 
            // impresion_ProfesoresFotoHistorialActividadesTableAdapter
            // 
            this.impresion_ProfesoresFotoHistorialActividadesTableAdapter.ClearBeforeFill = true;
            // 
            // timerReporte
            // 
            this.timerReporte.Interval = 10;
            this.timerReporte.Tick += new System.EventHandler(this.timerReporte_Tick);
            // 
            // dataGridViewExportar
            // 
            this.dataGridViewExportar.AllowUserToAddRows = false;
            this.dataGridViewExportar.AllowUserToDeleteRows = false;
            this.dataGridViewExportar.AllowUserToResizeColumns = false;
            this.dataGridViewExportar.AllowUserToResizeRows = false;
            this.dataGridViewExportar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExportar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Periodo,
            this.RPE,
            this.Nombre_del_Profesor,
            this.Grado_Academico,
            this.Fecha_de_Ingreso,
            this.Horas_Periodo,
            this.Clave_Grupo,
            this.Materia,
            this.Dias,
            this.Horario,
            this.Nombramiento_Actividad,
            this.Num_Horas_Actividad,
            this.Num_Horas_Periodo});
            this.dataGridViewExportar.Location = new System.Drawing.Point(12, 8);
            this.dataGridViewExportar.Name = "dataGridViewExportar";
            this.dataGridViewExportar.RowHeadersVisible = false;
            this.dataGridViewExportar.ShowCellErrors = false;
            this.dataGridViewExportar.ShowCellToolTips = false;
            this.dataGridViewExportar.ShowEditingIcon = false;
            this.dataGridViewExportar.ShowRowErrors = false;
            this.dataGridViewExportar.Size = new System.Drawing.Size(37, 37);
            this.dataGridViewExportar.TabIndex = 23;
            this.dataGridViewExportar.Visible = false;
            // 
            // Periodo
            // 
            this.Periodo.HeaderText = "Periodo";
            this.Periodo.Name = "Periodo";
            // 
            // RPE
            // 
            this.RPE.HeaderText = "RPE";
            this.RPE.Name = "RPE";
            // 
            // Nombre_del_Profesor
            // 
            this.Nombre_del_Profesor.HeaderText = "Nombre del Profesor";
            this.Nombre_del_Profesor.Name = "Nombre_del_Profesor";
            // 
            // Grado_Academico
            // 
            this.Grado_Academico.HeaderText = "Grado Académico";
            this.Grado_Academico.Name = "Grado_Academico";
            // 
            // Fecha_de_Ingreso
            // 
            this.Fecha_de_Ingreso.HeaderText = "Fecha de Ingreso";
            this.Fecha_de_Ingreso.Name = "Fecha_de_Ingreso";
            // 
            // Horas_Periodo
            // 
            this.Horas_Periodo.HeaderText = "Horas Periodo";
            this.Horas_Periodo.Name = "Horas_Periodo";
            // 
            // Clave_Grupo
            // 
            this.Clave_Grupo.HeaderText = "Clave Grupo";
            this.Clave_Grupo.Name = "Clave_Grupo";
            // 
            // Materia
            // 
            this.Materia.HeaderText = "Materia";
            this.Materia.Name = "Materia";
            // 
            // Dias
            // 
            this.Dias.HeaderText = "Días";
            this.Dias.Name = "Dias";
            // 
            // Horario
            // 
            this.Horario.HeaderText = "Horario";
            this.Horario.Name = "Horario";
            // 
            // Nombramiento_Actividad
            // 
            this.Nombramiento_Actividad.HeaderText = "Nombramiento Actividad";
            this.Nombramiento_Actividad.Name = "Nombramiento_Actividad";
            // 
            // Num_Horas_Actividad
            // 
            this.Num_Horas_Actividad.HeaderText = "Núm. Horas Actividad";
            this.Num_Horas_Actividad.Name = "Num_Horas_Actividad";
            // 
            // Num_Horas_Periodo
            // 
            this.Num_Horas_Periodo.HeaderText = "Núm. Horas Periodo";
            this.Num_Horas_Periodo.Name = "Num_Horas_Periodo";
            // 
            // FormProfesores_HistorialHoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(1094, 772);
            this.Controls.Add(this.dataGridViewExportar);
            this.Controls.Add(this.panelHistorialProfesoresConActividades);
            this.Controls.Add(this.panelControles);
            this.Controls.Add(this.pictureBoxEspera);
            this.Controls.Add(this.labelTITULO);
            this.Controls.Add(this.dataGridViewHistorialHorasProfesor);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProfesores_HistorialHoras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.FormProfesores_HistorialHoras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Impresion_ProfesoresFotoHistorialActividadesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHistorialHorasProfesor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).EndInit();
            this.panelEstadoNombramientoActividad.ResumeLayout(false);
            this.panelEstadoNombramientoActividad.PerformLayout();
            this.panelControles.ResumeLayout(false);
            this.panelControles.PerformLayout();
            this.panelHistorialProfesoresConActividades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosGridBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fotoProfesorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresionProfesoresFotoHistorialActividadesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExportar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonMostrar;
        private System.Windows.Forms.ComboBox comboBoxINI;
        private System.Windows.Forms.TextBox textBoxINI;
        private System.Windows.Forms.TextBox textBoxFIN;
        private System.Windows.Forms.ComboBox comboBoxFIN;
        private System.Windows.Forms.CheckBox checkBoxINV;
        private System.Windows.Forms.CheckBox checkBoxVER;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewHistorialHorasProfesor;
        private System.Windows.Forms.Label labelTITULO;
        private System.Windows.Forms.PictureBox pictureBoxEspera;
        private System.Windows.Forms.Timer timerMuestra;
        private System.Windows.Forms.Button buttonExportar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTipoResumen;
        private System.Windows.Forms.ComboBox comboBoxTipoResumen;
        private System.Windows.Forms.CheckBox checkBoxMostrarActividades;
        private System.Windows.Forms.Panel panelEstadoNombramientoActividad;
        private System.Windows.Forms.CheckBox checkBoxENA0;
        private System.Windows.Forms.CheckBox checkBoxENA7;
        private System.Windows.Forms.CheckBox checkBoxENA6;
        private System.Windows.Forms.CheckBox checkBoxENA5;
        private System.Windows.Forms.CheckBox checkBoxENA4;
        private System.Windows.Forms.CheckBox checkBoxENA3;
        private System.Windows.Forms.CheckBox checkBoxENA2;
        private System.Windows.Forms.CheckBox checkBoxENA1;
        private Profesores_HistorialHoras.escolarDataSet escolarDataSet;
        private System.Windows.Forms.BindingSource datosGridBindingSource;
        private Profesores_HistorialHoras.escolarDataSetTableAdapters.DatosGridTableAdapter datosGridTableAdapter;
        private System.Windows.Forms.BindingSource fotoProfesorBindingSource;
        private Profesores_HistorialHoras.escolarDataSetTableAdapters.FotoProfesorTableAdapter fotoProfesorTableAdapter;
        private System.Windows.Forms.Panel panelControles;
        private System.Windows.Forms.Panel panelHistorialProfesoresConActividades;
        private System.Windows.Forms.Button buttonCerrarReporte;
        private System.Windows.Forms.PictureBox pictureBoxEspera2;
        private System.Windows.Forms.Button buttonGenerarReporte;
        private System.Windows.Forms.BindingSource impresionProfesoresFotoHistorialActividadesBindingSource;
        private Profesores_HistorialHoras.escolarDataSetTableAdapters.Impresion_ProfesoresFotoHistorialActividadesTableAdapter impresion_ProfesoresFotoHistorialActividadesTableAdapter;
        private System.Windows.Forms.BindingSource Impresion_ProfesoresFotoHistorialActividadesBindingSource;
        private System.Windows.Forms.Timer timerReporte;
        private System.Windows.Forms.DataGridView dataGridViewExportar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Periodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre_del_Profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grado_Academico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha_de_Ingreso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Horas_Periodo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clave_Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Horario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombramiento_Actividad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num_Horas_Actividad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num_Horas_Periodo;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewerHistorialProfesoresConActividades;
    }
}
