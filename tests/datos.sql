-- Datos de prueba: la facultad 10, sus profesores, clases y actividades en varios ciclos
DELETE FROM dbo.Facultad;
DELETE FROM dbo.Profesores;
DELETE FROM dbo.ProfesoresDatosFacultad;
DELETE FROM dbo.EstadoNombramientoActividad;
DELETE FROM dbo.MotivosDisponibilidad;
DELETE FROM dbo.Materias;
DELETE FROM dbo.Carreras;
DELETE FROM dbo.Actividades;
DELETE FROM dbo.ProfesoresMateriasHorario;
DELETE FROM dbo.ProfesoresActividades;
DELETE FROM dbo.ProfesoresxProgramaxArea;
DELETE FROM dbo.FotoProfesor;
INSERT INTO dbo.Facultad (id_dependencia) VALUES (10);
INSERT INTO dbo.EstadoNombramientoActividad (id_edo_nombramiento_actividad, nombre) VALUES (0, 'Desconocido'), (1, 'Normal'), (2, 'Suplencia'), (7, 'Profesor Invitado');
INSERT INTO dbo.MotivosDisponibilidad (id_motivo_disponibilidad, id_edo_nombramiento_actividad) VALUES (1, 1), (2, 2), (3, 7);
INSERT INTO dbo.Materias (clave_materia, clave_habitat, nombre) VALUES (100, '1234', 'CALCULO I'), (101, '56', 'ALGEBRA');
INSERT INTO dbo.Carreras (clave_carrera, nombrecorto) VALUES (1, 'ICO'), (2, 'IME');
INSERT INTO dbo.Actividades (clave_actividad, nombre) VALUES ('45', 'TUTORIAS ');
-- 1001 y 1002 de la facultad; 1003 de otra dependencia; 1004 con un estado que no se toma; 1005 sin horas desde 2015
INSERT INTO dbo.Profesores (rpe_profesor, nombre, apellido_paterno, apellido_materno, grado_academico, horas_periodo1, horas_periodo2, clave_entidad, clave_subentidad) VALUES
  (1001, 'ANA', 'LOPEZ', 'PEREZ', 'DOCTORADO', 20, 18, 10, 10),
  (1002, 'BRUNO', 'DIAZ', 'GOMEZ', 'MAESTRIA', 12, 12, 10, 10),
  (1003, 'CARLA', 'RUIZ', 'SOTO', 'MAESTRIA', 10, 10, 20, 20),
  (1004, 'DIEGO', 'MORA', 'LUNA', 'LICENCIATURA', 8, 8, 10, 10),
  (1005, 'ELENA', 'VEGA', 'CRUZ', 'DOCTORADO', 6, 6, 10, 10);
INSERT INTO dbo.ProfesoresDatosFacultad (rpe_profesor, clave_estado_profesor, fecha_ingreso, fecha_retiro) VALUES
  (1001, 1, '20100816', NULL), (1002, 2, '20050201', '20170131'), (1003, 1, '20000101', NULL), (1004, 3, '20000101', NULL), (1005, 1, '19990816', NULL);
INSERT INTO dbo.ProfesoresMateriasHorario (clave_ciclo_escolar, periodo, rpe_profesor, clave_materia, clave_grupo, clave_carrera_materia, id_motivo_disponibilidad, dias, hora_inicio, hora_final) VALUES
  ('2014-2015', 'S1', 1005, 100, '1', 1, 1, 'LMV', 7.00, 9.00),
  ('2015-2016', 'S1', 1001, 100, '1', 1, 1, 'LMV', 7.00, 9.00),
  ('2015-2016', 'S1', 1001, 101, '12', 2, 2, 'MJ', 9.00, 11.00),
  ('2015-2016', 'S1', 1002, 101, '3', 2, 1, 'LMXJV', 13.00, 14.00),
  ('2015-2016', 'S1', 1003, 100, '2', 1, 1, 'LM', 7.00, 9.00),
  ('2015-2016', 'S1', 1004, 100, '4', 1, 1, 'LM', 7.00, 9.00),
  ('2015-2016', 'IV', 1001, 100, '5', 1, 1, 'LMXJV', 8.00, 10.00),
  ('2015-2016', 'S2', 1001, 100, '1', 1, 1, 'LMV', 7.00, 8.00),
  ('2015-2016', 'S2', 1002, 100, '6', 1, 3, 'LM', 16.00, 18.00),
  ('2015-2016', 'VE', 1002, 101, '7', 2, 1, 'LMXJV', 9.00, 12.00),
  ('2016-2017', 'S1', 1001, 101, '1', 2, 1, 'LMXJ', 7.00, 9.00);
INSERT INTO dbo.ProfesoresActividades (clave_ciclo_escolar, periodo, rpe_profesor, clave_actividad, clave_grupo_actividad, id_motivo_disponibilidad, dias, hora_inicio, hora_final) VALUES
  ('2015-2016', 'S1', 1001, '45', '1', 1, 'V', 12.00, 14.00),
  ('2015-2016', 'S2', 1002, '45', '2', 2, 'J', 10.00, 13.00);
INSERT INTO dbo.ProfesoresxProgramaxArea (clave_ciclo_escolar, periodo, rpe_profesor, clave_carrera_asignada) VALUES
  ('2015-2016', 'S1', 1001, 1), ('2015-2016', 'S1', 1002, 2);
