-- Rows the tests read from recruitify_test; loaded anew on every ./test.sh.
TRUNCATE "Busquedas", "Busqueda_skill_mapping", "Skills", "Candidatos", "Candidato_skill_mapping", "Entrevistas", "Recruiters";
INSERT INTO "Skills" VALUES (1, 'C#'), (2, 'SQL'), (3, 'Angular');
INSERT INTO "Busquedas" VALUES (1, 'Backend developer', 'Abierta', '2020-03-01', 2), (2, 'DBA', 'Cerrada', NULL, 3);
INSERT INTO "Busqueda_skill_mapping" VALUES (1, 1, 1), (2, 1, 2), (3, 2, 2);
INSERT INTO "Candidatos" VALUES (1, '30111222', 'Ana Lopez', 'Activo', '1990-05-17', 2), (2, '28999000', 'Juan Perez', 'Inactivo', '1985-11-02', 3);
INSERT INTO "Candidato_skill_mapping" VALUES (1, 1, 1), (2, 1, 3), (3, 2, 2);
INSERT INTO "Entrevistas" VALUES (1, 1, 1, 1, 1, '2020-04-10 10:00', 'Buen nivel', 8.5),
  (2, 1, 2, 1, 2, '2020-04-11 15:30', 'Le falta SQL', 6), (3, 2, 2, 2, 1, '2020-05-02 09:00', 'Apto', 7.25);
INSERT INTO "Recruiters" VALUES (1, 'alopez', 'clave1', 'Andrea', 'Lopez', 1), (2, 'mgomez', 'clave2', 'Martin', 'Gomez', 1),
  (3, 'rdiaz', 'clave3', 'Rosa', 'Diaz', 2);
