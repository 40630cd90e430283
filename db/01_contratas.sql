-- Modulo_Contratas schema for PostgreSQL: tables, reference rows, views and functions.
-- Names are unquoted, so they fold to lower case and the module's SQL finds them in any case.
-- bit columns are smallint (0/1); the data layer maps them to bool.

-- Entity types and document states the code names by number.
CREATE TABLE ctt_tipoentidad (id int PRIMARY KEY, nombre text NOT NULL);
INSERT INTO ctt_tipoentidad VALUES (1, 'Obra'), (2, 'Empresa'), (3, 'Empleado'), (4, 'Equipo de trabajo móvil');

-- Error = the document does not count as valid (the entity has no access while it lasts).
CREATE TABLE ctt_estado (id int PRIMARY KEY, nombre text NOT NULL, error smallint NOT NULL DEFAULT 0);
INSERT INTO ctt_estado VALUES
    (-7, 'Caducado', 1),                -- end date passed
    (-6, 'Sin documento', 1),           -- no file or no dates
    (-2, 'Pendiente de validar', 1),    -- uploaded, not yet checked
    (-1, 'Aún no vigente', 1),          -- start date in the future
    (1, 'Validado', 0),
    (2, 'Rechazado', 1);

-- Every site, company, employee and vehicle is an entity (Tipo 1..4) that documents hang from.
CREATE TABLE ctt_entidad (id serial PRIMARY KEY, tipo int NOT NULL REFERENCES ctt_tipoentidad);

CREATE TABLE ctt_tipoempresa (id serial PRIMARY KEY, nombre text);

CREATE TABLE ctt_empresa (
    id serial PRIMARY KEY,
    nombre text,
    identidad int NOT NULL REFERENCES ctt_entidad ON DELETE CASCADE,
    idcontacto int REFERENCES tra_trabajador ON DELETE SET NULL,
    direccion1 text, direccion2 text, poblacion text, pais text, codigopostal text,
    cif text, telefono text, contacto text, email text,
    centroid int);

CREATE TABLE ctt_empresa_tipo (
    idempresa int REFERENCES ctt_empresa ON DELETE CASCADE,
    idtipo int REFERENCES ctt_tipoempresa ON DELETE CASCADE,
    PRIMARY KEY (idempresa, idtipo));

CREATE TABLE ctt_empresaperfil (
    idempresa int PRIMARY KEY REFERENCES ctt_empresa ON DELETE CASCADE,
    idperfil int REFERENCES acc_perfil ON DELETE SET NULL);

CREATE TABLE ctt_empleado (
    idpersona int PRIMARY KEY REFERENCES pac_persona ON DELETE CASCADE,
    identidad int NOT NULL REFERENCES ctt_entidad ON DELETE CASCADE,
    fecharegistro timestamp NOT NULL,
    responsable text,
    idusuario int REFERENCES pgt_usuario ON DELETE SET NULL);

CREATE TABLE ctt_empleado_empresa (
    idpersona int REFERENCES ctt_empleado ON DELETE CASCADE,
    idempresa int REFERENCES ctt_empresa ON DELETE CASCADE,
    PRIMARY KEY (idpersona, idempresa));

CREATE TABLE ctt_vehiculo (
    idvehiculo int PRIMARY KEY REFERENCES vis_vehiculo ON DELETE CASCADE,
    idempresa int NOT NULL REFERENCES ctt_empresa,
    identidad int NOT NULL REFERENCES ctt_entidad ON DELETE CASCADE);

CREATE TABLE ctt_obra (
    id serial PRIMARY KEY,
    nombre text, codigo text, coordinador text, zona text,
    fechainicio timestamp NOT NULL, fechafin timestamp,
    email text,
    identidad int NOT NULL REFERENCES ctt_entidad ON DELETE CASCADE);

-- Companies admitted to a site, and entities excluded from one.
CREATE TABLE ctt_obra_empresa (
    idobra int REFERENCES ctt_obra ON DELETE CASCADE,
    idempresa int REFERENCES ctt_empresa ON DELETE CASCADE,
    PRIMARY KEY (idobra, idempresa));

CREATE TABLE ctt_obra_entidadoff (
    idobra int REFERENCES ctt_obra ON DELETE CASCADE,
    identidadoff int REFERENCES ctt_entidad ON DELETE CASCADE,
    PRIMARY KEY (idobra, identidadoff));

-- Document types; Tipo is the entity type that presents them. DiasValidez -1 = never expires.
CREATE TABLE ctt_tipodocumento (
    id serial PRIMARY KEY,
    nombre text, codigo text, observaciones text,
    tipo int NOT NULL REFERENCES ctt_tipoentidad,
    diasvalidez int, mesesvalidez int, mesnatural smallint,
    avisar smallint NOT NULL DEFAULT 0, diasantelacion int,
    idimagen int REFERENCES pac_imagen ON DELETE SET NULL);

-- Types an entity requires: of itself (same Tipo) or of what hangs from it (a site or company
-- requiring employee documents, ...); and inherited types switched off for an entity.
CREATE TABLE ctt_entidad_tipodoc (
    id serial PRIMARY KEY,
    identidad int NOT NULL REFERENCES ctt_entidad ON DELETE CASCADE,
    idtipodocumento int NOT NULL REFERENCES ctt_tipodocumento ON DELETE CASCADE);

CREATE TABLE ctt_entidad_tipodocoff (
    identidad int REFERENCES ctt_entidad ON DELETE CASCADE,
    idtipodocumento int REFERENCES ctt_tipodocumento ON DELETE CASCADE,
    PRIMARY KEY (identidad, idtipodocumento));

-- Labels: named groups of document types.
CREATE TABLE ctt_etiqueta (
    id serial PRIMARY KEY,
    nombre text, codigo text, observaciones text,
    esobra smallint, esempresa smallint, esempleado smallint, esvehiculo smallint);

CREATE TABLE ctt_etiqueta_tipodoc (
    id serial PRIMARY KEY,
    idetiqueta int NOT NULL REFERENCES ctt_etiqueta ON DELETE CASCADE,
    idtipodocumento int NOT NULL REFERENCES ctt_tipodocumento ON DELETE CASCADE);

-- Documents presented by an entity, and their files (each with dates and a state).
CREATE TABLE ctt_documento (
    id serial PRIMARY KEY,
    identidad int NOT NULL REFERENCES ctt_entidad ON DELETE CASCADE,
    idtipo int NOT NULL REFERENCES ctt_tipodocumento ON DELETE CASCADE,
    fechasubida timestamp NOT NULL);

CREATE TABLE ctt_imagen (
    id serial PRIMARY KEY,
    idestado int NOT NULL REFERENCES ctt_estado,
    fechainicio timestamp, fechafin timestamp,
    fechasubida timestamp NOT NULL, fechaestado timestamp,
    subido text, validado text,
    idimagen int REFERENCES pac_imagen ON DELETE SET NULL);

CREATE TABLE ctt_documento_imagen (
    iddocumento int REFERENCES ctt_documento ON DELETE CASCADE,
    idimagen int REFERENCES ctt_imagen ON DELETE CASCADE,
    PRIMARY KEY (iddocumento, idimagen));

-- ---------------------------------------------------------------------------------------------
-- Views and functions. A site is in force from its start date to its end date (days included).

CREATE FUNCTION ctt_obravigente(timestamp, timestamp) RETURNS boolean LANGUAGE sql STABLE AS
$$ SELECT $1::date <= current_date AND ($2 IS NULL OR $2::date >= current_date) $$;

-- Companies of each entity: a company itself, an employee's companies, a vehicle's company, the
-- companies admitted to a site.
CREATE VIEW vctt_entidadempresa AS
    SELECT identidad, id AS idempresa FROM ctt_empresa
    UNION SELECT e.identidad, ee.idempresa FROM ctt_empleado e JOIN ctt_empleado_empresa ee ON ee.idpersona = e.idpersona
    UNION SELECT identidad, idempresa FROM ctt_vehiculo WHERE idempresa IS NOT NULL
    UNION SELECT o.identidad, oe.idempresa FROM ctt_obra o JOIN ctt_obra_empresa oe ON oe.idobra = o.id;

-- Display name of an entity, as the module writes it: site or company name, "Apellido1 Apellido2,
-- Nombre", "plate (model)".
CREATE FUNCTION ctt_nombreentidad(int) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT coalesce(
        (SELECT nombre FROM ctt_obra WHERE identidad = $1 LIMIT 1),
        (SELECT nombre FROM ctt_empresa WHERE identidad = $1 LIMIT 1),
        (SELECT coalesce(p.apellido1, '') || CASE WHEN coalesce(p.apellido2, '') <> '' THEN ' ' || p.apellido2 ELSE '' END
                || ', ' || coalesce(p.nombre, '')
           FROM ctt_empleado e JOIN pac_persona p ON p.id = e.idpersona WHERE e.identidad = $1 LIMIT 1),
        (SELECT vv.matricula || CASE WHEN coalesce(vv.modelo, '') <> '' THEN ' (' || vv.modelo || ')' ELSE '' END
           FROM ctt_vehiculo v JOIN vis_vehiculo vv ON vv.id = v.idvehiculo WHERE v.identidad = $1 LIMIT 1)) $$;

-- One row per entity and company (IDEmpresa null when it has none).
CREATE VIEW vctt_datosentidad AS
    SELECT e.id, ctt_nombreentidad(e.id) AS nombre, x.idempresa, e.tipo
    FROM ctt_entidad e LEFT JOIN vctt_entidadempresa x ON x.identidad = e.id;

-- Participation of companies, employees and vehicles in sites, through their company's admission
-- to the site. EntidadOff = 1 when the entity (or its company) is excluded from that site.
CREATE VIEW vctt_entidadobras AS
    SELECT x.identidad AS id, e.tipo, x.idempresa, oe.idobra,
           CASE WHEN EXISTS (SELECT 1 FROM ctt_obra_entidadoff f
                             WHERE f.idobra = oe.idobra AND f.identidadoff IN (x.identidad, em.identidad)) THEN 1 ELSE 0 END AS entidadoff
    FROM vctt_entidadempresa x
    JOIN ctt_entidad e ON e.id = x.identidad AND e.tipo <> 1
    JOIN ctt_empresa em ON em.id = x.idempresa
    JOIN ctt_obra_empresa oe ON oe.idempresa = x.idempresa;

-- Sites in force where an entity currently takes part (not excluded).
CREATE VIEW vctt_entidadactivaobra AS
    SELECT DISTINCT v.id AS identidad, v.idobra
    FROM vctt_entidadobras v JOIN ctt_obra o ON o.id = v.idobra
    WHERE v.entidadoff = 0 AND ctt_obravigente(o.fechainicio, o.fechafin);

-- Active entity: a site in force, or an entity taking part in one. Returns bit (0/1).
CREATE FUNCTION ctt_esentidadactiva(int) RETURNS smallint LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM ctt_obra WHERE identidad = $1 AND ctt_obravigente(fechainicio, fechafin))
                  OR EXISTS (SELECT 1 FROM vctt_entidadactivaobra WHERE identidad = $1)
                THEN 1 ELSE 0 END::smallint $$;

-- Parents of an entity: the companies of an employee or vehicle (Tipo 2) and the sites it takes
-- part in without being excluded (Tipo 1).
CREATE FUNCTION ctt_entidadpadres(int) RETURNS TABLE (identidadpadre int, tipoentidadpadre int) LANGUAGE sql STABLE AS $$
    SELECT em.identidad, 2 FROM vctt_entidadempresa x JOIN ctt_empresa em ON em.id = x.idempresa
    WHERE x.identidad = $1 AND em.identidad <> $1
      AND EXISTS (SELECT 1 FROM ctt_entidad e WHERE e.id = $1 AND e.tipo IN (3, 4))
    UNION
    SELECT o.identidad, 1 FROM vctt_entidadobras v JOIN ctt_obra o ON o.id = v.idobra
    WHERE v.id = $1 AND v.entidadoff = 0 $$;

-- Each file of each document with the state its dates give it, with the module's precedence:
-- expired (-7), not yet in force (-1), no dates (-6), otherwise the stored state.
CREATE VIEW vctt_imagenestado AS
    SELECT d.identidad, d.idtipo, d.id AS iddocumento, i.id AS idimagen, i.fechainicio, i.fechafin,
           CASE WHEN i.fechafin < localtimestamp THEN -7
                WHEN i.fechainicio > localtimestamp THEN -1
                WHEN i.fechainicio IS NULL AND i.fechafin IS NULL THEN -6
                ELSE i.idestado END AS idestado,
           coalesce(i.fechainicio < localtimestamp AND (i.fechafin IS NULL OR i.fechafin > localtimestamp), false) AS actual
    FROM ctt_documento d
    JOIN ctt_documento_imagen di ON di.iddocumento = d.id
    JOIN ctt_imagen i ON i.id = di.idimagen;

-- The file that stands for each (entity, document type): in force first, then without error, then
-- pending, then the latest end date, then the earliest start.
CREATE VIEW vctt_docactual AS
    SELECT DISTINCT ON (v.identidad, v.idtipo) v.*, s.error
    FROM vctt_imagenestado v JOIN ctt_estado s ON s.id = v.idestado
    ORDER BY v.identidad, v.idtipo, v.actual DESC, s.error, (v.idestado = -2) DESC,
             v.fechafin DESC NULLS LAST, v.fechainicio NULLS FIRST;

-- Document types an entity must present itself: those of its own Tipo required by the entity or by
-- a parent (a site only while in force), less those switched off for the entity.
CREATE FUNCTION ctt_tiposdocpropios(int) RETURNS TABLE (idtipodocumento int) LANGUAGE sql STABLE AS $$
    SELECT t.idtipodocumento
    FROM ctt_entidad_tipodoc t
    JOIN ctt_tipodocumento td ON td.id = t.idtipodocumento
    JOIN ctt_entidad e ON e.id = $1 AND e.tipo = td.tipo
    WHERE t.identidad = $1
       OR t.identidad IN (SELECT p.identidadpadre FROM ctt_entidadpadres($1) p
                          WHERE p.tipoentidadpadre <> 1
                             OR EXISTS (SELECT 1 FROM ctt_obra o WHERE o.identidad = p.identidadpadre
                                        AND ctt_obravigente(o.fechainicio, o.fechafin)))
    EXCEPT
    SELECT idtipodocumento FROM ctt_entidad_tipodocoff WHERE identidad = $1 $$;

-- Requirements that apply now to an entity: its own (IDEntidad = the entity) and those of its
-- parents (IDEntidad = the parent, TipoEntidad its Tipo), each with Error when the document that
-- stands for it is missing or in an error state.
CREATE FUNCTION ctt_entidadtiposdocactuales(int)
    RETURNS TABLE (identidad int, idtipodocumento int, tipoentidad int, error smallint) LANGUAGE sql STABLE AS $$
    SELECT x.id, r.idtipodocumento, e.tipo,
           coalesce(da.error, (SELECT error FROM ctt_estado WHERE id = -6))
    FROM (SELECT $1 AS id
          UNION SELECT p.identidadpadre FROM ctt_entidadpadres($1) p
          WHERE p.tipoentidadpadre <> 1
             OR EXISTS (SELECT 1 FROM ctt_obra o WHERE o.identidad = p.identidadpadre
                        AND ctt_obravigente(o.fechainicio, o.fechafin))) x
    JOIN ctt_entidad e ON e.id = x.id
    CROSS JOIN LATERAL ctt_tiposdocpropios(x.id) r
    LEFT JOIN vctt_docactual da ON da.identidad = x.id AND da.idtipo = r.idtipodocumento $$;

-- Per entity: how many site participations it has (Total) and in how many it is excluded
-- (EntidadOff). A site counts itself once, excluded while not in force.
CREATE VIEW vctt_entidadoff AS
    SELECT e.id, coalesce(sum(v.entidadoff), 0)::int AS entidadoff, count(v.idobra)::int AS total
    FROM ctt_entidad e LEFT JOIN vctt_entidadobras v ON v.id = e.id
    WHERE e.tipo <> 1 GROUP BY e.id
    UNION ALL
    SELECT identidad, CASE WHEN ctt_obravigente(fechainicio, fechafin) THEN 0 ELSE 1 END, 1 FROM ctt_obra;

-- Every file of the document types required of active entities, one row per company; a required
-- type with no file gives one row (Orden 1) with state -6.
CREATE VIEW vctt_docsentidadactiva AS
    SELECT de.tipo, de.idempresa, de.nombre AS nombreentidad, td.nombre AS nombredoc,
           i.fechainicio, i.fechafin, i.idimagen, coalesce(i.idestado, -6) AS idestado,
           row_number() OVER (PARTITION BY de.id, de.idempresa, td.id ORDER BY i.fechafin DESC NULLS LAST, i.idimagen DESC) AS orden,
           em.centroid
    FROM vctt_datosentidad de
    JOIN ctt_empresa em ON em.id = de.idempresa
    CROSS JOIN LATERAL ctt_tiposdocpropios(de.id) r
    JOIN ctt_tipodocumento td ON td.id = r.idtipodocumento
    LEFT JOIN vctt_imagenestado i ON i.identidad = de.id AND i.idtipo = td.id
    WHERE ctt_esentidadactiva(de.id) = 1;

-- The document that stands for each type required of active entities, with its state's name.
CREATE VIEW vctt_docsactualesentidadactiva AS
    SELECT s.id AS idestado, de.tipo, de.idempresa, de.nombre AS nombreentidad, td.nombre AS nombredoc,
           da.fechainicio, da.fechafin, s.nombre, em.centroid
    FROM vctt_datosentidad de
    JOIN ctt_empresa em ON em.id = de.idempresa
    CROSS JOIN LATERAL ctt_tiposdocpropios(de.id) r
    JOIN ctt_tipodocumento td ON td.id = r.idtipodocumento
    LEFT JOIN vctt_docactual da ON da.identidad = de.id AND da.idtipo = td.id
    JOIN ctt_estado s ON s.id = coalesce(da.idestado, -6)
    WHERE ctt_esentidadactiva(de.id) = 1;

-- Summary per entity, as the Entidades tab builds it: companies, required types of its own Tipo
-- (Docs), types in error (DocsError; a parent's are prefixed "(parent) "), all '¬'-terminated;
-- Activo and Acceso (active and without errors) as 0/1.
CREATE VIEW vctt_resumendocs AS
    SELECT e.id, ctt_nombreentidad(e.id) AS nombre,
           (SELECT string_agg(em.nombre || '¬', '' ORDER BY em.nombre)
              FROM vctt_entidadempresa x JOIN ctt_empresa em ON em.id = x.idempresa WHERE x.identidad = e.id) AS empresa,
           e.tipo, r.errores, r.errores AS erroresvisor, a.activo,
           CASE WHEN a.activo = 1 AND r.errores = 0 THEN 1 ELSE 0 END AS acceso,
           r.docs, r.docserror,
           (SELECT vv.idpersonaconductor FROM ctt_vehiculo v JOIN vis_vehiculo vv ON vv.id = v.idvehiculo
             WHERE v.identidad = e.id LIMIT 1) AS identidadconductor,
           (SELECT min(em.centroid) FROM vctt_entidadempresa x JOIN ctt_empresa em ON em.id = x.idempresa
             WHERE x.identidad = e.id) AS centroid
    FROM ctt_entidad e
    CROSS JOIN LATERAL (SELECT ctt_esentidadactiva(e.id)::int AS activo) a
    CROSS JOIN LATERAL (
        SELECT count(*) FILTER (WHERE t.error = 1)::int AS errores,
               coalesce(string_agg(td.nombre || '¬', '' ORDER BY td.nombre) FILTER (WHERE td.tipo = e.tipo), '') AS docs,
               coalesce(string_agg(CASE WHEN td.tipo <> e.tipo THEN '(' || coalesce(ctt_nombreentidad(t.identidad), '') || ') ' ELSE '' END
                                   || td.nombre || '¬', '' ORDER BY td.nombre) FILTER (WHERE t.error = 1), '') AS docserror
        FROM (SELECT DISTINCT * FROM ctt_entidadtiposdocactuales(e.id)) t
        JOIN ctt_tipodocumento td ON td.id = t.idtipodocumento) r;
