-- Procedures of the multi-column statements (F_ZestW, F_ZestW_Def) in PL/pgSQL. A template
-- (fkrSprDef_Nazwa) has per fiscal year rows and columns, and each cell a formula over the ledger:
-- WnBO/MaBO/WnO/MaO/Wn/Ma(account mask, OE mask, period) give the Wn/Ma turnover of the opening
-- balance, of the reporting period and from the opening balance to the period's end, Saldo...
-- the debit/credit balances of the matching accounts one by one, SaldoSald... of their total,
-- the ...JN... functions the quantities (none are kept in the ledger here, so 0), and W(row,column)
-- another cell of the same statement. The results whose columns depend on the template are given
-- back as a temporary table named in a column tsql_table (see stubs/SqlServer).

-- EXEC fk_SprDef_dopKom 'template', 'year': a cell for every row and column, none left over.
CREATE OR REPLACE FUNCTION fk_SprDef_dopKom(p_uid uuid, p_rok text) RETURNS void LANGUAGE sql AS $$
  INSERT INTO fkrSprDef_Komorka (UID_Wiersz, UID_Kolumna, Poziom, BezLiczenia, Warunek, Zaokr, Aktualizacja)
    SELECT w.UID, k.UID, 0, false, 0, 0, statement_timestamp()::timestamp(0)
    FROM fkrSprDef_Wiersz w JOIN fkrSprDef_Kolumna k ON k.UID_SprDef = w.UID_SprDef AND k.RokObr = w.RokObr
    WHERE w.UID_SprDef = p_uid AND w.RokObr = p_rok
      AND NOT EXISTS (SELECT 1 FROM fkrSprDef_Komorka c WHERE c.UID_Wiersz = w.UID AND c.UID_Kolumna = k.UID);
  DELETE FROM fkrSprDef_Komorka c
    WHERE NOT EXISTS (SELECT 1 FROM fkrSprDef_Wiersz w WHERE w.UID = c.UID_Wiersz)
       OR NOT EXISTS (SELECT 1 FROM fkrSprDef_Kolumna k WHERE k.UID = c.UID_Kolumna);
$$;

-- The W(row,column) references of a formula.
CREATE OR REPLACE FUNCTION fk_sprdef_odwolania(alg text) RETURNS TABLE (wiersz integer, kolumna integer) LANGUAGE sql IMMUTABLE AS $$
  SELECT m[1]::int, m[2]::int FROM regexp_matches(coalesce(alg, ''), '(?:^|[^A-Za-z])W\(\s*(\d+)\s*,\s*(\d+)\s*\)', 'gi') AS m
$$;

-- EXEC fk_SprDef_sprawdzenie 'template', 'year': the level of each cell, one more than the deepest
-- cell its formula refers to, so the cells can be worked out in that order.
CREATE OR REPLACE FUNCTION fk_SprDef_sprawdzenie(p_uid uuid, p_rok text) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
  n integer;
BEGIN
  PERFORM fk_SprDef_dopKom(p_uid, p_rok);
  CREATE TEMP TABLE IF NOT EXISTS fk_kom (uid uuid, wiersz integer, kolumna integer, alg text, poziom integer);
  TRUNCATE fk_kom;
  INSERT INTO fk_kom SELECT c.UID, w.Wiersz, k.Kolumna, c.Algorytm, 0
    FROM fkrSprDef_Komorka c JOIN fkrSprDef_Wiersz w ON w.UID = c.UID_Wiersz JOIN fkrSprDef_Kolumna k ON k.UID = c.UID_Kolumna
    WHERE w.UID_SprDef = p_uid AND w.RokObr = p_rok;
  FOR i IN 1..(SELECT count(*) FROM fk_kom) LOOP
    UPDATE fk_kom c SET poziom = x.p
    FROM (SELECT c2.uid, max(r.poziom) + 1 AS p FROM fk_kom c2, fk_sprdef_odwolania(c2.alg) o
          JOIN fk_kom r ON r.wiersz = o.wiersz AND r.kolumna = o.kolumna GROUP BY c2.uid) x
    WHERE c.uid = x.uid AND c.poziom < x.p;
    GET DIAGNOSTICS n = ROW_COUNT;
    EXIT WHEN n = 0;
  END LOOP;
  UPDATE fkrSprDef_Komorka c SET Poziom = least(k.poziom, 32000) FROM fk_kom k WHERE c.UID = k.uid;
END $$;

-- EXEC fk_SprDef_algKom1 'template', 'year': one row per template row with the UID and formula of
-- its cell in each column (UIDw, LP, NAZWA, UID1, ALG1, UID2, ALG2, ...).
CREATE OR REPLACE FUNCTION fk_SprDef_algKom1(p_uid uuid, p_rok text) RETURNS TABLE (tsql_table text) LANGUAGE plpgsql AS $$
DECLARE
  k record;
  n integer := 0;
BEGIN
  DROP TABLE IF EXISTS pg_temp.fk_l_alg;
  CREATE TEMP TABLE fk_l_alg ("UIDw" uuid, "LP" integer, "NAZWA" varchar(110));
  INSERT INTO fk_l_alg SELECT w.UID, w.Wiersz, w.Nazwa FROM fkrSprDef_Wiersz w WHERE w.UID_SprDef = p_uid AND w.RokObr = p_rok ORDER BY w.Wiersz;
  FOR k IN SELECT UID, Kolumna FROM fkrSprDef_Kolumna WHERE UID_SprDef = p_uid AND RokObr = p_rok ORDER BY Kolumna LOOP
    n := n + 1;
    EXECUTE format('ALTER TABLE fk_l_alg ADD COLUMN "UID%s" uuid, ADD COLUMN "ALG%s" varchar(1000)', n, n);
    EXECUTE format('UPDATE fk_l_alg l SET "UID%s" = c.UID, "ALG%s" = c.Algorytm FROM fkrSprDef_Komorka c WHERE c.UID_Wiersz = l."UIDw" AND c.UID_Kolumna = %L', n, n, k.UID);
  END LOOP;
  RETURN QUERY SELECT 'fk_l_alg'::text;
END $$;

-- The same cell formula of every row of one column copied from column p_z to column p_na
-- (fk_SprDef_algKom_kopiaK), or of every column from row p_z to row p_na (_kopiaW).
CREATE OR REPLACE FUNCTION fk_sprdef_kom(p_jk integer, p_nr integer, p_rok text)
RETURNS TABLE (uid uuid, wiersz integer, kolumna integer, algorytm text) LANGUAGE sql STABLE AS $$
  SELECT c.UID, w.Wiersz, k.Kolumna, c.Algorytm
  FROM fkrSprDef_Nazwa s
  JOIN fkrSprDef_Wiersz w ON w.UID_SprDef = s.UID AND w.RokObr = p_rok
  JOIN fkrSprDef_Kolumna k ON k.UID_SprDef = s.UID AND k.RokObr = p_rok
  JOIN fkrSprDef_Komorka c ON c.UID_Wiersz = w.UID AND c.UID_Kolumna = k.UID
  WHERE s.JK = p_jk AND s.NrSpr = p_nr
$$;

CREATE OR REPLACE FUNCTION fk_SprDef_algKom_kopiaK(p_jk integer, p_nr integer, p_rok text, p_z integer, p_na integer) RETURNS void LANGUAGE sql AS $$
  UPDATE fkrSprDef_Komorka c SET Algorytm = z.algorytm, Aktualizacja = statement_timestamp()::timestamp(0)
  FROM fk_sprdef_kom(p_jk, p_nr, p_rok) d JOIN fk_sprdef_kom(p_jk, p_nr, p_rok) z ON z.wiersz = d.wiersz AND z.kolumna = p_z
  WHERE c.UID = d.uid AND d.kolumna = p_na
$$;

CREATE OR REPLACE FUNCTION fk_SprDef_algKom_kopiaW(p_jk integer, p_nr integer, p_rok text, p_z integer, p_na integer) RETURNS void LANGUAGE sql AS $$
  UPDATE fkrSprDef_Komorka c SET Algorytm = z.algorytm, Aktualizacja = statement_timestamp()::timestamp(0)
  FROM fk_sprdef_kom(p_jk, p_nr, p_rok) d JOIN fk_sprdef_kom(p_jk, p_nr, p_rok) z ON z.kolumna = d.kolumna AND z.wiersz = p_z
  WHERE c.UID = d.uid AND d.wiersz = p_na
$$;

-- A text replaced in the formulas of one column (_zmianaK) or one row (_zmianaW).
CREATE OR REPLACE FUNCTION fk_SprDef_algKom_zmianaK(p_jk integer, p_nr integer, p_rok text, p_kol integer, p_z text, p_na text) RETURNS void LANGUAGE sql AS $$
  UPDATE fkrSprDef_Komorka c SET Algorytm = replace(c.Algorytm, p_z, p_na), Aktualizacja = statement_timestamp()::timestamp(0)
  FROM fk_sprdef_kom(p_jk, p_nr, p_rok) d WHERE c.UID = d.uid AND d.kolumna = p_kol AND p_z <> ''
$$;

CREATE OR REPLACE FUNCTION fk_SprDef_algKom_zmianaW(p_jk integer, p_nr integer, p_rok text, p_w integer, p_z text, p_na text) RETURNS void LANGUAGE sql AS $$
  UPDATE fkrSprDef_Komorka c SET Algorytm = replace(c.Algorytm, p_z, p_na), Aktualizacja = statement_timestamp()::timestamp(0)
  FROM fk_sprdef_kom(p_jk, p_nr, p_rok) d WHERE c.UID = d.uid AND d.wiersz = p_w AND p_z <> ''
$$;

-- EXEC fk_SprDef_kopia source number, source unit, 'source year', unit, 'year', number: the rows,
-- columns and cell formulas of the source template's year replace those of the template's year.
CREATE OR REPLACE FUNCTION fk_SprDef_kopia(p_nrz integer, p_jkz integer, p_rokz text, p_jk integer, p_rok text, p_nr integer) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
  z uuid;
  d uuid;
BEGIN
  SELECT UID INTO z FROM fkrSprDef_Nazwa WHERE JK = p_jkz AND NrSpr = p_nrz;
  SELECT UID INTO d FROM fkrSprDef_Nazwa WHERE JK = p_jk AND NrSpr = p_nr;
  IF z IS NULL OR d IS NULL OR (z = d AND p_rokz = p_rok) THEN RETURN; END IF;
  DELETE FROM fkrSprDef_Komorka WHERE UID_Wiersz IN (SELECT UID FROM fkrSprDef_Wiersz WHERE UID_SprDef = d AND RokObr = p_rok);
  DELETE FROM fkrSprDef_Wiersz WHERE UID_SprDef = d AND RokObr = p_rok;
  DELETE FROM fkrSprDef_Kolumna WHERE UID_SprDef = d AND RokObr = p_rok;
  INSERT INTO fkrSprDef_Wiersz (UID_SprDef, RokObr, Wiersz, Nazwa, BezLiczenia, Kolor, Aktualizacja)
    SELECT d, p_rok, Wiersz, Nazwa, BezLiczenia, Kolor, statement_timestamp()::timestamp(0) FROM fkrSprDef_Wiersz WHERE UID_SprDef = z AND RokObr = p_rokz;
  INSERT INTO fkrSprDef_Kolumna (UID_SprDef, RokObr, Kolumna, Nazwa, BezLiczenia, Kolor, Aktualizacja)
    SELECT d, p_rok, Kolumna, Nazwa, BezLiczenia, Kolor, statement_timestamp()::timestamp(0) FROM fkrSprDef_Kolumna WHERE UID_SprDef = z AND RokObr = p_rokz;
  INSERT INTO fkrSprDef_Komorka (UID_Wiersz, UID_Kolumna, Algorytm, Poziom, BezLiczenia, Warunek, Zaokr, Aktualizacja)
    SELECT wd.UID, kd.UID, c.Algorytm, c.Poziom, c.BezLiczenia, c.Warunek, c.Zaokr, statement_timestamp()::timestamp(0)
    FROM fkrSprDef_Komorka c
    JOIN fkrSprDef_Wiersz wz ON wz.UID = c.UID_Wiersz AND wz.UID_SprDef = z AND wz.RokObr = p_rokz
    JOIN fkrSprDef_Kolumna kz ON kz.UID = c.UID_Kolumna AND kz.UID_SprDef = z AND kz.RokObr = p_rokz
    JOIN fkrSprDef_Wiersz wd ON wd.UID_SprDef = d AND wd.RokObr = p_rok AND wd.Wiersz = wz.Wiersz
    JOIN fkrSprDef_Kolumna kd ON kd.UID_SprDef = d AND kd.RokObr = p_rok AND kd.Kolumna = kz.Kolumna;
END $$;

-- The value of one ledger function over the turnover table fk_sw (per account and OE: the opening
-- balance, the turnover before the period and to its end).
CREATE OR REPLACE FUNCTION fk_sprdef_funkcja(fun text, args text) RETURNS numeric LANGUAGE plpgsql AS $$
DECLARE
  a text[] := string_to_array(coalesce(args, ''), ',');
  v_konto text := fk_maska_like(coalesce(a[1], ''));
  v_oe text := nullif(trim(coalesce(a[2], '')), '');
  f text := lower(fun);
  v numeric;
BEGIN
  IF f LIKE '%jn%' THEN RETURN 0; END IF;
  SELECT CASE f
      WHEN 'wnbo' THEN sum(wnbo) WHEN 'mabo' THEN sum(mabo)
      WHEN 'wno' THEN sum(wno - wnp) WHEN 'mao' THEN sum(mao - map)
      WHEN 'wn' THEN sum(wnbo + wno) WHEN 'ma' THEN sum(mabo + mao)
      WHEN 'saldownbo' THEN sum(greatest(wnbo - mabo, 0)) WHEN 'saldomabo' THEN sum(greatest(mabo - wnbo, 0))
      WHEN 'saldowno' THEN sum(greatest((wno - wnp) - (mao - map), 0)) WHEN 'saldomao' THEN sum(greatest((mao - map) - (wno - wnp), 0))
      WHEN 'saldown' THEN sum(greatest(wnbo + wno - mabo - mao, 0)) WHEN 'saldoma' THEN sum(greatest(mabo + mao - wnbo - wno, 0))
      WHEN 'saldosaldwn' THEN greatest(sum(wnbo + wno - mabo - mao), 0) WHEN 'saldosaldma' THEN greatest(sum(mabo + mao - wnbo - wno), 0)
      WHEN 'saldosaldwna' THEN greatest(sum(wnbo + wno - mabo - mao), 0) WHEN 'saldosaldmaa' THEN greatest(sum(mabo + mao - wnbo - wno), 0)
    END INTO v
  FROM (SELECT konto, sum(wnbo) wnbo, sum(mabo) mabo, sum(wnp) wnp, sum(map) map, sum(wno) wno, sum(mao) mao
        FROM fk_sw WHERE fk_sw.konto LIKE v_konto AND (v_oe IS NULL OR coalesce(fk_sw.oe, '') LIKE fk_maska_like(v_oe)) GROUP BY fk_sw.konto) x;
  IF v IS NULL AND f NOT IN ('wnbo','mabo','wno','mao','wn','ma','saldownbo','saldomabo','saldowno','saldomao','saldown','saldoma',
                             'saldosaldwn','saldosaldma','saldosaldwna','saldosaldmaa') THEN
    RAISE EXCEPTION 'Nieznana funkcja %', fun;
  END IF;
  RETURN coalesce(v, 0);
END $$;

-- EXEC fk_SprDef_nal 'template', 'year', 'period', approved only, 'user': every cell worked out as at
-- the period's end, in the order of the cell levels, into a new run.
CREATE OR REPLACE FUNCTION fk_SprDef_nal(p_uid uuid, p_rok text, p_okr text, p_zatw integer, p_uzytk text) RETURNS TABLE (UID uuid)
LANGUAGE plpgsql AS $$
DECLARE
  v_run uuid := gen_random_uuid();
  v_jk integer;
  v_od timestamp;
  v_do timestamp;
  c record;
  e text;
  m text[];
  v numeric;
BEGIN
  SELECT JK INTO v_jk FROM fkrSprDef_Nazwa WHERE fkrSprDef_Nazwa.UID = p_uid;
  SELECT DataOd, DataDo INTO v_od, v_do FROM fksOkresySpraw WHERE Symbol = p_okr;
  PERFORM fk_SprDef_sprawdzenie(p_uid, p_rok);
  CREATE TEMP TABLE IF NOT EXISTS fk_sw (konto varchar, oe varchar, wnbo numeric, mabo numeric, wnp numeric, map numeric, wno numeric, mao numeric);
  TRUNCATE fk_sw;
  INSERT INTO fk_sw
    SELECT coalesce(n.konto, p.konto), coalesce(n.oe, p.oe), coalesce(n.wnbo, 0), coalesce(n.mabo, 0),
           coalesce(p.wno, 0), coalesce(p.mao, 0), coalesce(n.wno, 0), coalesce(n.mao, 0)
    FROM fk_obroty(v_jk, p_rok, v_do, p_zatw, 0) n
    FULL JOIN fk_obroty(v_jk, p_rok, v_od - interval '1 day', p_zatw, 0) p ON p.konto = n.konto AND p.oe IS NOT DISTINCT FROM n.oe;
  INSERT INTO fkrSprDef_Naliczenia (UID, UID_fkrSprDef_Nazwa, RokObr, OkrSpr, DataN, DataK, TylkoZatw, Aktualizacja, Uzytkownik)
    VALUES (v_run, p_uid, p_rok, p_okr, statement_timestamp()::timestamp(0), v_do, p_zatw, statement_timestamp()::timestamp(0), p_uzytk);
  FOR c IN
    SELECT w.Wiersz, k.Kolumna, x.Algorytm, x.Warunek, x.Zaokr, x.BezLiczenia OR w.BezLiczenia OR k.BezLiczenia AS bez
    FROM fkrSprDef_Komorka x JOIN fkrSprDef_Wiersz w ON w.UID = x.UID_Wiersz JOIN fkrSprDef_Kolumna k ON k.UID = x.UID_Kolumna
    WHERE w.UID_SprDef = p_uid AND w.RokObr = p_rok
    ORDER BY x.Poziom, w.Wiersz, k.Kolumna
  LOOP
    v := NULL;
    IF NOT c.bez AND coalesce(trim(c.Algorytm), '') <> '' THEN
      e := c.Algorytm;
      LOOP
        m := regexp_match(e, '([A-Za-z]+)\(([^()]*)\)');
        EXIT WHEN m IS NULL;
        IF lower(m[1]) = 'w' THEN
          SELECT coalesce(max(r.Kwota), 0) INTO v FROM fkrSprDef_NalKom r
            WHERE r.UID_Naliczenia = v_run AND r.Wiersz = split_part(m[2], ',', 1)::int AND r.Kolumna = split_part(m[2], ',', 2)::int;
        ELSE
          v := fk_sprdef_funkcja(m[1], m[2]);
        END IF;
        e := regexp_replace(e, '([A-Za-z]+)\(([^()]*)\)', '(' || v::text || ')');
      END LOOP;
      EXECUTE 'SELECT (' || e || ')::numeric' INTO v;
      v := CASE c.Warunek WHEN 1 THEN greatest(v, 0) WHEN 2 THEN least(v, 0) ELSE v END;
      v := CASE WHEN c.Zaokr = 1 THEN round(v, 0) ELSE round(v, 2) END;
    END IF;
    INSERT INTO fkrSprDef_NalKom (UID_Naliczenia, Wiersz, Kolumna, Kwota) VALUES (v_run, c.Wiersz, c.Kolumna, v);
  END LOOP;
  RETURN QUERY SELECT v_run;
END $$;

-- EXEC fk_SprDef_nalKom1 'run', 1: the rows (W) and columns (K) marked for colour; with 0 the run's
-- amounts, a row per template row (UIDw, LP, NAZWA, NAL1, NAL2, ...).
CREATE OR REPLACE FUNCTION fk_SprDef_nalKom1(p_run uuid, p_kolor integer) RETURNS TABLE (tsql_table text) LANGUAGE plpgsql AS $$
DECLARE
  v_uid uuid;
  v_rok text;
  k record;
  n integer := 0;
BEGIN
  SELECT UID_fkrSprDef_Nazwa, RokObr INTO v_uid, v_rok FROM fkrSprDef_Naliczenia WHERE UID = p_run;
  IF p_kolor = 1 THEN
    DROP TABLE IF EXISTS pg_temp.fk_nal_wk;
    CREATE TEMP TABLE fk_nal_wk AS
      SELECT Wiersz::integer AS "W", 0 AS "K" FROM fkrSprDef_Wiersz WHERE UID_SprDef = v_uid AND RokObr = v_rok AND Kolor
      UNION ALL SELECT 0, Kolumna::integer FROM fkrSprDef_Kolumna WHERE UID_SprDef = v_uid AND RokObr = v_rok AND Kolor;
    RETURN QUERY SELECT 'fk_nal_wk'::text;
    RETURN;
  END IF;
  DROP TABLE IF EXISTS pg_temp.fk_nal;
  CREATE TEMP TABLE fk_nal ("UIDw" uuid, "LP" integer, "NAZWA" varchar(110));
  INSERT INTO fk_nal SELECT w.UID, w.Wiersz, w.Nazwa FROM fkrSprDef_Wiersz w WHERE w.UID_SprDef = v_uid AND w.RokObr = v_rok ORDER BY w.Wiersz;
  FOR k IN SELECT Kolumna FROM fkrSprDef_Kolumna WHERE UID_SprDef = v_uid AND RokObr = v_rok ORDER BY Kolumna LOOP
    n := n + 1;
    EXECUTE format('ALTER TABLE fk_nal ADD COLUMN "NAL%s" numeric(19,2)', n);
    EXECUTE format('UPDATE fk_nal l SET "NAL%s" = r.Kwota FROM fkrSprDef_NalKom r WHERE r.UID_Naliczenia = %L AND r.Wiersz = l."LP" AND r.Kolumna = %s',
      n, p_run, k.Kolumna);
  END LOOP;
  RETURN QUERY SELECT 'fk_nal'::text;
END $$;
