-- Procedures of the financial statements, in PL/pgSQL as the SQL Server stand-in calls
-- them (EXEC p a, b -> SELECT * FROM p(a, b)): the calculation of a statement from its layout and
-- the ledger (fkr_SprPodst), carrying a changed line into the lines that sum it (fk_Zest_p) and the
-- levels of the layout lines (fk_Zest_poziom).

-- An account mask as the layouts write it: * or % any characters, ? or _ one; a mask with neither
-- stands for the accounts that begin with it.
CREATE OR REPLACE FUNCTION fk_maska_like(maska text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN maska ~ '[*%?_]' THEN translate(trim(maska), '*?', '%_') ELSE trim(maska) || '%' END
$$;

-- Turnover of each account of a unit and year up to a date: Wn/Ma of the opening balance (BO
-- packages), of the year to the date and from both, only approved packages when asked, without the
-- closing-balance (BZ) documents when asked.
CREATE OR REPLACE FUNCTION fk_obroty(p_jk integer, p_rok text, p_data timestamp, p_zatw integer, p_bz integer)
RETURNS TABLE (konto varchar, nazwa varchar, oe varchar, wnbo numeric, mabo numeric, wno numeric, mao numeric)
LANGUAGE sql STABLE AS $$
  SELECT k.Konto, k.Nazwa, s.OE,
    sum(CASE WHEN p.BO AND s.Strona THEN s.Kwota ELSE 0 END),
    sum(CASE WHEN p.BO AND NOT s.Strona THEN s.Kwota ELSE 0 END),
    sum(CASE WHEN NOT p.BO AND s.Strona THEN s.Kwota ELSE 0 END),
    sum(CASE WHEN NOT p.BO AND NOT s.Strona THEN s.Kwota ELSE 0 END)
  FROM fktDowodyKsSzcz s
  JOIN fktDowodyKs d ON d.UID = s.UID_fktDowodyKs
  JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
  JOIN fksOkresySpraw o ON o.Symbol = p.OkrSpr
  JOIN fktPlanKont k ON k.UID = s.UID_fktPlanKont
  WHERE k.JK = p_jk AND k.RokObr = p_rok AND o.DataDo <= p_data
    AND (p_zatw = 0 OR p.DataZatw IS NOT NULL)
    AND (p_bz = 0 OR coalesce(d.Typ, '') <> 'BZ')
  GROUP BY k.Konto, k.Nazwa, s.OE
$$;

-- The value of one account entry of a layout line (fkrZest_k) for one account's turnover.
CREATE OR REPLACE FUNCTION fk_wartosc_konta(typ text, dotyczy integer, wnbo numeric, mabo numeric, wno numeric, mao numeric)
RETURNS numeric LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE
    WHEN coalesce(dotyczy, 0) = 1 THEN   -- the opening balance only
      CASE lower(typ) WHEN 'wn' THEN wnbo WHEN 'ma' THEN mabo WHEN 'obrotywn' THEN wnbo WHEN 'obrotyma' THEN mabo
        WHEN 'saldown' THEN greatest(wnbo - mabo, 0) WHEN 'saldoma' THEN greatest(mabo - wnbo, 0) ELSE wnbo - mabo END
    ELSE
      CASE lower(typ) WHEN 'wn' THEN wnbo + wno WHEN 'ma' THEN mabo + mao WHEN 'obrotywn' THEN wno WHEN 'obrotyma' THEN mao
        WHEN 'saldown' THEN greatest(wnbo + wno - mabo - mao, 0) WHEN 'saldoma' THEN greatest(mabo + mao - wnbo - wno, 0)
        WHEN 'zmianastanu' THEN (wno - mao)
        ELSE wnbo + wno - mabo - mao END
  END
$$;

-- One statement of a unit worked out from the ledger as at p_data: the layout lines (fkrZest) with
-- their accounts (amounts and, per account, the parts that made them), then the lines summing other
-- lines (fkrZest_w) and lines of the unit's other statements of the period (fkrZest_z), and the
-- line conditions (Warunek 1 only positive, 2 only negative).
-- p_rok is the year of the layout, p_rokk that of the accounts (the comparative year for the
-- comparative amounts, which read the other statements' comparative amounts too).
CREATE OR REPLACE FUNCTION fk_zest_licz(p_nr integer, p_jk integer, p_rok text, p_rokk text, p_data timestamp, p_zatw integer, p_bz integer,
  p_okrspr text, p_porown boolean)
RETURNS TABLE (uid_fkrzest uuid, lp smallint, kwota numeric) LANGUAGE plpgsql AS $$
DECLARE
  n integer;
  zmiana boolean;
BEGIN
  DROP TABLE IF EXISTS pg_temp.fk_ob;
  CREATE TEMP TABLE fk_ob AS SELECT * FROM fk_obroty(p_jk, p_rokk, p_data, p_zatw, p_bz);
  DROP TABLE IF EXISTS pg_temp.fk_konta;
  -- the parts each account gives to each line, kept for fkrZest_nsk
  CREATE TEMP TABLE fk_konta AS
    SELECT z.UID AS uid_z, o.konto, max(o.nazwa) AS nazwa,
      sum(CASE WHEN k.Znak = '-' THEN -1 ELSE 1 END *
          CASE WHEN k.WarPM = '+' THEN greatest(fk_wartosc_konta(k.Typ, k.Dotyczy, o.wnbo, o.mabo, o.wno, o.mao), 0)
               WHEN k.WarPM = '-' THEN least(fk_wartosc_konta(k.Typ, k.Dotyczy, o.wnbo, o.mabo, o.wno, o.mao), 0)
               ELSE fk_wartosc_konta(k.Typ, k.Dotyczy, o.wnbo, o.mabo, o.wno, o.mao) END) AS kwota
    FROM fkrZest z
    JOIN fkrZest_k k ON k.UID_fkrZest = z.UID
    JOIN fk_ob o ON o.konto LIKE fk_maska_like(k.Konto) AND (k.OE IS NULL OR k.OE = '' OR o.oe LIKE fk_maska_like(k.OE))
    WHERE z.JK = p_jk AND z.RokObr = p_rok AND z.Zestawienie = p_nr
    GROUP BY z.UID, o.konto;
  DROP TABLE IF EXISTS pg_temp.fk_linie;
  CREATE TEMP TABLE fk_linie AS
    SELECT z.UID AS uid_z, z.Lp AS lp, coalesce(z.Warunek, 0) AS warunek,
      coalesce((SELECT sum(c.kwota) FROM fk_konta c WHERE c.uid_z = z.UID), 0)
      + coalesce((SELECT sum(CASE WHEN x.Znak = '-' THEN -1 ELSE 1 END * coalesce(CASE WHEN p_porown OR x.Kolumna = 2 THEN ns.Kwota1 ELSE ns.Kwota2 END, 0))
          FROM fkrZest_z x
          JOIN fkrZest_n n2 ON n2.JK = p_jk AND n2.RokObr = p_rok AND n2.Zestawienie = x.Zestawienie AND n2.OkrSpr = p_okrspr
          JOIN fkrZest_ns ns ON ns.UID_fkrZest_n = n2.UID AND ns.Lp = x.Wiersz
          WHERE x.UID_fkrZest = z.UID), 0) AS baza,
      0::numeric AS kwota
    FROM fkrZest z
    WHERE z.JK = p_jk AND z.RokObr = p_rok AND z.Zestawienie = p_nr;
  UPDATE fk_linie SET kwota = baza;
  -- sums of lines: repeated until nothing changes (a layout is at most as deep as it is long)
  SELECT count(*) INTO n FROM fk_linie;
  FOR i IN 1..n + 1 LOOP
    WITH nowe AS (
      SELECT l.uid_z, l.baza + coalesce((SELECT sum(CASE WHEN w.Znak = '-' THEN -1 ELSE 1 END * s.kwota)
                                  FROM fkrZest_w w JOIN fk_linie s ON s.lp = w.Wiersz
                                  WHERE w.UID_fkrZest = l.uid_z), 0) AS k
      FROM fk_linie l)
    UPDATE fk_linie l SET kwota = CASE WHEN l.warunek = 1 THEN greatest(nowe.k, 0) WHEN l.warunek = 2 THEN least(nowe.k, 0) ELSE nowe.k END
    FROM nowe WHERE nowe.uid_z = l.uid_z
      AND l.kwota IS DISTINCT FROM CASE WHEN l.warunek = 1 THEN greatest(nowe.k, 0) WHEN l.warunek = 2 THEN least(nowe.k, 0) ELSE nowe.k END;
    GET DIAGNOSTICS n = ROW_COUNT;
    EXIT WHEN n = 0;
  END LOOP;
  RETURN QUERY SELECT l.uid_z, l.lp, l.kwota FROM fk_linie l;
END $$;

CREATE OR REPLACE FUNCTION fk_zaokr(kwota numeric, zaokr integer) RETURNS numeric LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE zaokr WHEN 0 THEN round(kwota / 1000, 2) WHEN 1 THEN round(kwota, 0) ELSE round(kwota, 2) END
$$;

-- EXEC fkr_SprPodst statement, unit, year, 'yyyyMMdd' date, comparative period, approved only, rounding
-- (0 thousands, 1 full zloty, 2 none), -, calculation to reuse or Null, -, without BZ.
-- With no calculation to reuse, the statement of the period the date falls in is (re)calculated
-- unless it is locked: the current amounts (Kwota2) from the year to the date, the comparative ones
-- (Kwota1) from the comparative period's year to that period's end. The result is the calculation
-- with each line's amounts as K<Lp> and B<Lp>.
DO $body$
DECLARE
  cols text := '';
  sel text := '';
BEGIN
  FOR i IN 1..250 LOOP
    cols := cols || format(', K%s numeric, B%s numeric', i, i);
    sel := sel || format(', max(CASE WHEN ns.Lp = %s THEN ns.Kwota2 END), max(CASE WHEN ns.Lp = %s THEN ns.Kwota1 END)', i, i);
  END LOOP;
  EXECUTE format($f$
CREATE OR REPLACE FUNCTION fkr_SprPodst(p_nr integer, p_jk integer, p_rok text, p_data text, p_okrsprp text, p_zatw integer,
  p_zaokr integer, p_wynik integer, p_uid uuid, p_x integer, p_bz integer)
RETURNS TABLE (UID uuid %s) LANGUAGE plpgsql AS $$
DECLARE
  v_data timestamp := to_date(p_data, 'YYYYMMDD');
  v_okr text;
  v_rokp text;
  v_datap timestamp;
  v_uid uuid := p_uid;
  v_blok boolean;
BEGIN
  IF v_uid IS NULL THEN
    SELECT o.Symbol INTO v_okr FROM fksOkresySpraw o WHERE v_data BETWEEN o.DataOd AND o.DataDo ORDER BY o.DataOd DESC LIMIT 1;
    v_okr := coalesce(v_okr, p_rok);
    SELECT n.UID, n.Blokada INTO v_uid, v_blok FROM fkrZest_n n
      WHERE n.Zestawienie = p_nr AND n.JK = p_jk AND n.RokObr = p_rok AND n.OkrSpr = v_okr LIMIT 1;
    IF v_uid IS NULL THEN
      v_uid := gen_random_uuid();
      INSERT INTO fkrZest_n (UID, Zestawienie, JK, RokObr, OkrSpr, Blokada) VALUES (v_uid, p_nr, p_jk, p_rok, v_okr, false);
      v_blok := false;
    END IF;
    IF NOT coalesce(v_blok, false) THEN
      SELECT o.DataDo INTO v_datap FROM fksOkresySpraw o WHERE o.Symbol = p_okrsprp;
      SELECT r.Symbol INTO v_rokp FROM tblOkresySpraw r WHERE v_datap BETWEEN r.DataOd AND r.DataDo ORDER BY r.DataOd DESC LIMIT 1;
      UPDATE fkrZest_n n SET OkrSprB = nullif(p_okrsprp, ''), DataN = statement_timestamp()::timestamp(0), DataK = v_data,
        Zaokr = p_zaokr, TylkoZatw = p_zatw, BezBZ = p_bz, Aktualizacja = statement_timestamp()::timestamp(0)
        WHERE n.UID = v_uid;
      DELETE FROM fkrZest_nsk WHERE UID_fkrZest_ns IN (SELECT s.UID FROM fkrZest_ns s WHERE s.UID_fkrZest_n = v_uid);
      DELETE FROM fkrZest_ns s WHERE s.UID_fkrZest_n = v_uid;
      CREATE TEMP TABLE IF NOT EXISTS fk_bez (uid_z uuid, lp smallint, kwota numeric);
      TRUNCATE fk_bez;
      INSERT INTO fk_bez SELECT * FROM fk_zest_licz(p_nr, p_jk, p_rok, p_rok, v_data, p_zatw, p_bz, v_okr, false);
      CREATE TEMP TABLE IF NOT EXISTS fk_bez_konta AS SELECT * FROM fk_konta WITH NO DATA;
      TRUNCATE fk_bez_konta;
      INSERT INTO fk_bez_konta SELECT * FROM fk_konta;
      CREATE TEMP TABLE IF NOT EXISTS fk_pop (uid_z uuid, lp smallint, kwota numeric);
      TRUNCATE fk_pop;
      TRUNCATE fk_konta;
      IF v_rokp IS NOT NULL THEN
        -- the comparative amounts: the same layout over the comparative year's accounts
        INSERT INTO fk_pop SELECT * FROM fk_zest_licz(p_nr, p_jk, p_rok, v_rokp, v_datap, p_zatw, p_bz, v_okr, true);
      END IF;
      INSERT INTO fkrZest_ns (UID, UID_fkrZest, UID_fkrZest_n, Lp, Lp1, Nazwa, Kwota1, Kwota2, Aktualizacja)
        SELECT gen_random_uuid(), z.UID, v_uid, z.Lp, z.Lp1, z.Nazwa,
          fk_zaokr((SELECT p.kwota FROM fk_pop p WHERE p.uid_z = z.UID), p_zaokr),
          fk_zaokr((SELECT b.kwota FROM fk_bez b WHERE b.uid_z = z.UID), p_zaokr),
          statement_timestamp()::timestamp(0)
        FROM fkrZest z WHERE z.JK = p_jk AND z.RokObr = p_rok AND z.Zestawienie = p_nr;
      INSERT INTO fkrZest_nsk (UID_fkrZest_ns, Konto, Nazwa, Kwota2, Aktualizacja)
        SELECT s.UID, c.konto, c.nazwa, c.kwota, statement_timestamp()::timestamp(0)
        FROM fk_bez_konta c JOIN fkrZest_ns s ON s.UID_fkrZest = c.uid_z AND s.UID_fkrZest_n = v_uid;
    END IF;
  END IF;
  RETURN QUERY SELECT v_uid %s FROM fkrZest_ns ns WHERE ns.UID_fkrZest_n = v_uid;
END $$;
$f$, cols, sel);
END $body$;

-- EXEC fk_Zest_p line, change of Kwota1, of Kwota2[, of Kwota3]: a line of a calculated statement
-- changed by hand passes the change on to the lines that sum it (fkrZest_w), and they to theirs.
CREATE OR REPLACE FUNCTION fk_Zest_p(p_uid uuid, p_d1 numeric, p_d2 numeric, p_d3 numeric DEFAULT 0) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
  r record;
BEGIN
  FOR r IN
    SELECT s2.UID, CASE WHEN w.Znak = '-' THEN -1 ELSE 1 END AS znak
    FROM fkrZest_ns s
    JOIN fkrZest z ON z.UID = s.UID_fkrZest
    JOIN fkrZest z2 ON z2.JK = z.JK AND z2.RokObr = z.RokObr AND z2.Zestawienie = z.Zestawienie
    JOIN fkrZest_w w ON w.UID_fkrZest = z2.UID AND w.Wiersz = z.Lp
    JOIN fkrZest_ns s2 ON s2.UID_fkrZest = z2.UID AND s2.UID_fkrZest_n = s.UID_fkrZest_n
    WHERE s.UID = p_uid
  LOOP
    UPDATE fkrZest_ns SET Kwota1 = coalesce(Kwota1, 0) + r.znak * coalesce(p_d1, 0),
      Kwota2 = coalesce(Kwota2, 0) + r.znak * coalesce(p_d2, 0),
      Kwota3 = CASE WHEN coalesce(p_d3, 0) = 0 THEN Kwota3 ELSE coalesce(Kwota3, 0) + r.znak * p_d3 END
      WHERE UID = r.UID;
    PERFORM fk_Zest_p(r.UID, r.znak * coalesce(p_d1, 0), r.znak * coalesce(p_d2, 0), r.znak * coalesce(p_d3, 0));
  END LOOP;
END $$;

-- EXEC fk_Zest_poziom statement, unit, 'year': the level of each layout line, 0 for a line made of
-- accounts only, one more than the deepest line it sums otherwise.
CREATE OR REPLACE FUNCTION fk_Zest_poziom(p_nr integer, p_jk integer, p_rok text) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
  n integer;
BEGIN
  UPDATE fkrZest SET Poziom = 0 WHERE JK = p_jk AND RokObr = p_rok AND Zestawienie = p_nr;
  FOR i IN 1..(SELECT count(*) FROM fkrZest WHERE JK = p_jk AND RokObr = p_rok AND Zestawienie = p_nr) LOOP
    UPDATE fkrZest z SET Poziom = x.p
    FROM (SELECT w.UID_fkrZest AS uid, max(s.Poziom) + 1 AS p
          FROM fkrZest_w w JOIN fkrZest z1 ON z1.UID = w.UID_fkrZest
          JOIN fkrZest s ON s.JK = z1.JK AND s.RokObr = z1.RokObr AND s.Zestawienie = z1.Zestawienie AND s.Lp = w.Wiersz
          WHERE z1.JK = p_jk AND z1.RokObr = p_rok AND z1.Zestawienie = p_nr
          GROUP BY w.UID_fkrZest) x
    WHERE z.UID = x.uid AND z.Poziom < x.p;
    GET DIAGNOSTICS n = ROW_COUNT;
    EXIT WHEN n = 0;
  END LOOP;
END $$;
