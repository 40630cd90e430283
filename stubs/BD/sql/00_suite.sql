-- Stand-in for the suite's SQL Server database: the built-ins the module's raw SQL calls, and the
-- tables of other suite modules that the module reads. Names unquoted (they fold to lower case).

-- SQL Server built-ins used as written by the module's raw SQL.
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT localtimestamp::timestamp(3) $$;
CREATE FUNCTION len(text) RETURNS int LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim($1)) $$;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

-- Persons (PAC): identity documents, addresses, persons, stored files.
CREATE TABLE pac_tipodocumento (id int PRIMARY KEY, texto text NOT NULL);
INSERT INTO pac_tipodocumento VALUES (1, 'DNI'), (2, 'NIE'), (3, 'Pasaporte');

CREATE TABLE pac_direccion (id serial PRIMARY KEY, numero int);

CREATE TABLE pac_persona (
    id serial PRIMARY KEY,
    nombre text, apellido1 text, apellido2 text,
    apellidos text GENERATED ALWAYS AS (btrim(coalesce(apellido1, '') || ' ' || coalesce(apellido2, ''))) STORED,
    nombrecompleto text,
    documento text,
    idtipodocumento int NOT NULL DEFAULT 1 REFERENCES pac_tipodocumento,
    iddireccion int REFERENCES pac_direccion ON DELETE SET NULL);

CREATE TABLE pac_imagen (id serial PRIMARY KEY, imagen bytea, formato text);

-- Users of the suite; the session signs in as one of them.
CREATE TABLE pgt_usuario (id serial PRIMARY KEY, nombre text NOT NULL);
INSERT INTO pgt_usuario (nombre) VALUES ('Administrador');

-- Access control (ACC): profiles and each person's access data.
CREATE TABLE acc_perfil (id serial PRIMARY KEY, nombre text NOT NULL, asignableacontrata smallint NOT NULL DEFAULT 0);
INSERT INTO acc_perfil (nombre, asignableacontrata) VALUES ('Contratas', 1), ('Personal propio', 0);

CREATE TABLE acc_persona (
    idpersona int PRIMARY KEY REFERENCES pac_persona ON DELETE CASCADE,
    idperfil int REFERENCES acc_perfil ON DELETE SET NULL,
    fechafin timestamp);

-- Own staff (TRA) and vehicles (VIS).
CREATE TABLE tra_trabajador (idpersona int PRIMARY KEY REFERENCES pac_persona ON DELETE CASCADE);

CREATE TABLE vis_vehiculo (
    id serial PRIMARY KEY,
    matricula text, modelo text, color text, observaciones text,
    idpersonaconductor int REFERENCES pac_persona ON DELETE SET NULL);
