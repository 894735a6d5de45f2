-- T-SQL functions and operators that the SQL Server stand-in (stubs/SqlServer) leaves to PostgreSQL:
-- the statements keep their T-SQL form and find these objects under the same names.

-- 'a' + 'b' joins strings.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

-- bit columns are boolean: Aktywny = 1 compares as T-SQL does (the bit as 0/1), and 0/1 are stored.
CREATE FUNCTION tsql_bit_int_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::int = $2';
CREATE FUNCTION tsql_int_bit_eq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = $2::int';
CREATE FUNCTION tsql_bit_int_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::int <> $2';
CREATE FUNCTION tsql_int_bit_ne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> $2::int';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bit_int_eq, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql_int_bit_eq, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = tsql_bit_int_ne, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = tsql_int_bit_ne, COMMUTATOR = <>, NEGATOR = =);
UPDATE pg_cast SET castcontext = 'a'
 WHERE (castsource, casttarget) IN (('integer'::regtype, 'boolean'::regtype), ('boolean'::regtype, 'integer'::regtype));

-- tinyint columns: the stand-in sends this domain as TDS tinyint (a .NET byte).
CREATE DOMAIN tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);

CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE FUNCTION isnull(boolean, anycompatiblenonarray) RETURNS boolean LANGUAGE sql IMMUTABLE -- ISNULL(bitcolumn, 0)
  AS $$SELECT coalesce($1, $2::text NOT IN ('0', 'false'))$$;
CREATE FUNCTION isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)'; -- for string parameters
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT statement_timestamp()::timestamp(3)';
CREATE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE FUNCTION space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat('' '', $1)';
CREATE FUNCTION newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::int';
CREATE FUNCTION month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::int';
CREATE FUNCTION day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::int';
CREATE FUNCTION round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT round($1::numeric, $2)::float8';
CREATE FUNCTION round(numeric, integer, integer) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $3 = 0 THEN round($1, $2) ELSE trunc($1, $2) END';

-- SCOPE_IDENTITY(): the last identity value given in this session (NULL before any).
CREATE FUNCTION scope_identity() RETURNS numeric LANGUAGE plpgsql STABLE AS $$
BEGIN RETURN lastval(); EXCEPTION WHEN object_not_in_prerequisite_state THEN RETURN NULL; END $$;

-- DATEADD/DATEDIFF: the stand-in passes the date part quoted ('d', 'month', ...).
CREATE FUNCTION dateadd(part text, n double precision, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
SELECT d + CASE
  WHEN lower(part) IN ('year', 'yy', 'yyyy') THEN make_interval(years => trunc(n)::int)
  WHEN lower(part) IN ('quarter', 'qq', 'q') THEN make_interval(months => 3 * trunc(n)::int)
  WHEN lower(part) IN ('month', 'mm', 'm') THEN make_interval(months => trunc(n)::int)
  WHEN lower(part) IN ('week', 'wk', 'ww') THEN make_interval(weeks => trunc(n)::int)
  WHEN lower(part) IN ('hour', 'hh') THEN make_interval(hours => trunc(n)::int)
  WHEN lower(part) IN ('minute', 'mi', 'n') THEN make_interval(mins => trunc(n)::int)
  WHEN lower(part) IN ('second', 'ss', 's') THEN make_interval(secs => trunc(n))
  WHEN lower(part) IN ('millisecond', 'ms') THEN make_interval(secs => trunc(n) / 1000)
  ELSE make_interval(days => trunc(n)::int) END $$;

-- DATEDIFF counts the boundaries crossed between a and b, as T-SQL does.
CREATE FUNCTION datediff(part text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
SELECT CASE
  WHEN lower(part) IN ('year', 'yy', 'yyyy') THEN extract(year FROM b) - extract(year FROM a)
  WHEN lower(part) IN ('quarter', 'qq', 'q') THEN (extract(year FROM b) - extract(year FROM a)) * 4 + extract(quarter FROM b) - extract(quarter FROM a)
  WHEN lower(part) IN ('month', 'mm', 'm') THEN (extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a)
  WHEN lower(part) IN ('week', 'wk', 'ww') THEN floor((b::date - date '1899-12-31') / 7.0) - floor((a::date - date '1899-12-31') / 7.0)
  WHEN lower(part) IN ('hour', 'hh') THEN extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600
  WHEN lower(part) IN ('minute', 'mi', 'n') THEN extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60
  WHEN lower(part) IN ('second', 'ss', 's') THEN extract(epoch FROM date_trunc('second', b) - date_trunc('second', a))
  ELSE b::date - a::date END::int $$;

-- CONVERT(varchar, x, style) for dates and times.
CREATE FUNCTION tsql_style(d timestamp, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$
SELECT to_char(d, CASE style
  WHEN 102 THEN 'YYYY.MM.DD' WHEN 103 THEN 'DD/MM/YYYY' WHEN 104 THEN 'DD.MM.YYYY' WHEN 105 THEN 'DD-MM-YYYY'
  WHEN 108 THEN 'HH24:MI:SS' WHEN 112 THEN 'YYYYMMDD' WHEN 23 THEN 'YYYY-MM-DD' WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS'
  WHEN 126 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS' ELSE 'YYYY-MM-DD HH24:MI:SS.MS' END) $$;
CREATE FUNCTION tsql_style(x text, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE FUNCTION tsql_style(x numeric, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
