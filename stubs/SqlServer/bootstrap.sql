-- A stand-in for SQL Server used for running and testing this program here (not part of the product).
-- bootstrap.sql: objects in PostgreSQL that let translated T-SQL run there. The stand-in runs this at start
-- (again only when this file changed). T-SQL databases are schemas; these live in schema public.
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
DO $$ BEGIN CREATE DOMAIN public.tsql_bit AS smallint CHECK (VALUE IN (0, 1));
EXCEPTION WHEN duplicate_object THEN NULL; END $$;
DO $$ BEGIN CREATE DOMAIN public.tsql_tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

-- string + string concatenates (NULL when either side is NULL, as CONCAT_NULL_YIELDS_NULL)
CREATE OR REPLACE FUNCTION public.tsql_concat(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT a || b';
DO $$ BEGIN CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;

-- a string compared with an integer is converted to integer, as SQL Server does (e.g. nvarchar_column <> 3)
DO $$ DECLARE o text[]; BEGIN
  FOREACH o SLICE 1 IN ARRAY ARRAY[['=', 'eq'], ['<>', 'ne'], ['<', 'lt'], ['>', 'gt'], ['<=', 'le'], ['>=', 'ge']] LOOP
    EXECUTE format('CREATE OR REPLACE FUNCTION public.tsql_%s(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L', o[2], 'SELECT $1::text::integer ' || o[1] || ' $2');
    EXECUTE format('CREATE OR REPLACE FUNCTION public.tsql_%s(integer, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L', o[2], 'SELECT $1 ' || o[1] || ' $2::text::integer');
    BEGIN EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = citext, RIGHTARG = integer, FUNCTION = public.tsql_%s)', o[1], o[2]);
    EXCEPTION WHEN duplicate_function THEN NULL; END;
    BEGIN EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = integer, RIGHTARG = citext, FUNCTION = public.tsql_%s)', o[1], o[2]);
    EXCEPTION WHEN duplicate_function THEN NULL; END;
  END LOOP;
END $$;

CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)';
CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::integer';
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::integer';
CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::integer';
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE OR REPLACE FUNCTION public.round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE
  AS 'SELECT round($1::numeric, $2)::double precision';
CREATE OR REPLACE FUNCTION public.scope_identity() RETURNS numeric(38,0) LANGUAGE plpgsql VOLATILE AS $$
BEGIN RETURN lastval(); EXCEPTION WHEN object_not_in_prerequisite_state THEN RETURN NULL; END $$;

-- CONVERT/CAST to an integer type truncates in SQL Server (PostgreSQL rounds)
CREATE OR REPLACE FUNCTION public.tsql_trunc(integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION public.tsql_trunc(bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION public.tsql_trunc(numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)';
CREATE OR REPLACE FUNCTION public.tsql_trunc(double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT trunc($1)';
CREATE OR REPLACE FUNCTION public.tsql_trunc(text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1';

-- CONVERT(varchar, value, style)
CREATE OR REPLACE FUNCTION public.tsql_style(v timestamp, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$
SELECT to_char(v, CASE style
  WHEN 1 THEN 'MM/DD/YY' WHEN 101 THEN 'MM/DD/YYYY' WHEN 2 THEN 'YY.MM.DD' WHEN 102 THEN 'YYYY.MM.DD'
  WHEN 3 THEN 'DD/MM/YY' WHEN 103 THEN 'DD/MM/YYYY' WHEN 4 THEN 'DD.MM.YY' WHEN 104 THEN 'DD.MM.YYYY'
  WHEN 5 THEN 'DD-MM-YY' WHEN 105 THEN 'DD-MM-YYYY' WHEN 6 THEN 'DD Mon YY' WHEN 106 THEN 'DD Mon YYYY'
  WHEN 8 THEN 'HH24:MI:SS' WHEN 108 THEN 'HH24:MI:SS' WHEN 10 THEN 'MM-DD-YY' WHEN 110 THEN 'MM-DD-YYYY'
  WHEN 11 THEN 'YY/MM/DD' WHEN 111 THEN 'YYYY/MM/DD' WHEN 12 THEN 'YYMMDD' WHEN 112 THEN 'YYYYMMDD'
  WHEN 20 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS'
  WHEN 21 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS'
  WHEN 23 THEN 'YYYY-MM-DD' WHEN 126 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS'
  ELSE 'Mon DD YYYY FMHH12:MIAM' END) $$;
CREATE OR REPLACE FUNCTION public.tsql_style(v date, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT public.tsql_style(v::timestamp, style)';
CREATE OR REPLACE FUNCTION public.tsql_style(v text, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT v';
CREATE OR REPLACE FUNCTION public.tsql_style(v numeric, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT v::text';
CREATE OR REPLACE FUNCTION public.tsql_style(v double precision, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT v::text';

-- SUM with SQL Server's result types (int for int, PostgreSQL would give bigint)
CREATE OR REPLACE FUNCTION public.tsql_sum_small(s integer, v smallint) RETURNS integer LANGUAGE sql IMMUTABLE
  AS 'SELECT CASE WHEN v IS NULL THEN s ELSE coalesce(s, 0) + v END';
DO $$ BEGIN
  CREATE AGGREGATE public.tsql_sum(smallint) (SFUNC = public.tsql_sum_small, STYPE = integer);
  CREATE AGGREGATE public.tsql_sum(integer) (SFUNC = int4pl, STYPE = integer);
  CREATE AGGREGATE public.tsql_sum(bigint) (SFUNC = int8pl, STYPE = bigint);
  CREATE AGGREGATE public.tsql_sum(numeric) (SFUNC = numeric_add, STYPE = numeric);
  CREATE AGGREGATE public.tsql_sum(real) (SFUNC = float4pl, STYPE = real);
  CREATE AGGREGATE public.tsql_sum(double precision) (SFUNC = float8pl, STYPE = double precision);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;

-- INFORMATION_SCHEMA of the current database (schema), with the names as created
CREATE SCHEMA IF NOT EXISTS tsql_information_schema;
CREATE OR REPLACE VIEW tsql_information_schema.tables AS
  SELECT n.nspname::citext AS table_catalog, 'dbo'::citext AS table_schema,
         coalesce(obj_description(c.oid, 'pg_class'), c.relname)::citext AS table_name,
         (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE c.relkind IN ('r', 'v', 'p') AND n.nspname = current_schema();
CREATE OR REPLACE VIEW tsql_information_schema.columns AS
  SELECT n.nspname::citext AS table_catalog, 'dbo'::citext AS table_schema,
         coalesce(obj_description(c.oid, 'pg_class'), c.relname)::citext AS table_name,
         coalesce(col_description(c.oid, a.attnum), a.attname)::citext AS column_name,
         a.attnum::integer AS ordinal_position,
         (CASE WHEN a.attnotnull THEN 'NO' ELSE 'YES' END)::citext AS is_nullable,
         format_type(a.atttypid, a.atttypmod)::citext AS data_type
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_attribute a ON a.attrelid = c.oid
  WHERE c.relkind IN ('r', 'v', 'p') AND n.nspname = current_schema() AND a.attnum > 0 AND NOT a.attisdropped;
DO $$ DECLARE r record; BEGIN
  FOR r IN SELECT c.relname, a.attname FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
           JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = 'tsql_information_schema' AND a.attnum > 0 LOOP
    EXECUTE format('COMMENT ON COLUMN tsql_information_schema.%I.%I IS %L', r.relname, r.attname, upper(r.attname));
  END LOOP;
END $$;

-- stored procedures: their T-SQL text, run by the stand-in on EXEC
CREATE TABLE IF NOT EXISTS public.tsql_procedures (db text NOT NULL, name text NOT NULL, definition text NOT NULL, PRIMARY KEY (db, name));
CREATE SCHEMA IF NOT EXISTS master;
