-- Controlling: statements numbered from 1000 of a unit (fkrZest_Nazwa) whose lines per
-- fiscal year (fkrZest, shared with the financial statements) carry an algorithm (F_ContrA), the
-- plan and its correction of each line per period of the year (P1..P18, K1..K18 of fkrZest_p,
-- F_ContrP) and the execution worked out from the algorithms (W1..W18, F_ContrW, fk_zest_Nal).
-- Tables that other files also make are made only when missing and their columns added.

CREATE TABLE IF NOT EXISTS fkrZest_Nazwa (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), JK smallint NOT NULL, Zestawienie integer NOT NULL,
  Nazwa varchar(100));
ALTER TABLE fkrZest_Nazwa ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

CREATE TABLE IF NOT EXISTS fkrZest (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), JK smallint NOT NULL, RokObr varchar(10) NOT NULL,
  Zestawienie integer NOT NULL);
ALTER TABLE fkrZest ADD COLUMN IF NOT EXISTS Lp smallint, ADD COLUMN IF NOT EXISTS Lp1 smallint, ADD COLUMN IF NOT EXISTS Nazwa varchar(500),
  ADD COLUMN IF NOT EXISTS Algorytm varchar(4000), ADD COLUMN IF NOT EXISTS Poziom smallint DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

DO $$ BEGIN
  CREATE TABLE IF NOT EXISTS fkrZest_p (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_fkrZest uuid NOT NULL UNIQUE,
    Aktualizacja timestamp, Uzytkownik varchar(50));
  FOR i IN 1..18 LOOP
    EXECUTE format('ALTER TABLE fkrZest_p ADD COLUMN IF NOT EXISTS P%s numeric(19,2), ADD COLUMN IF NOT EXISTS K%s numeric(19,2), ADD COLUMN IF NOT EXISTS W%s numeric(19,2)', i, i, i);
  END LOOP;
END $$;

-- The fiscal year of a reporting period.
CREATE OR REPLACE FUNCTION FK_OkrRokObr(p_OkrSpr varchar) RETURNS varchar LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN (SELECT r.Symbol FROM fksOkresySpraw o JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
          WHERE o.Symbol = p_OkrSpr ORDER BY r.DataOd DESC LIMIT 1);
END $$;

-- EXEC fk_zest_Nal number, unit, 'year', 'period', approved only: the execution of each line of the
-- controlling statement in the period (its place n among the year's periods gives the column Wn),
-- from the line's algorithm in order of the line numbers: the ledger functions of the statements
-- (WnO, MaO, Wn, SaldoWn, ... over an account and OE mask, fk_sprdef_funkcja) as at the period's
-- end and W(line) the execution of another line in the same period, with + - * / and brackets.
CREATE OR REPLACE FUNCTION fk_zest_Nal(p_Nr integer, p_JK integer, p_RokObr text, p_OkrSpr text, p_Zatw integer) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
  n integer; v_od timestamp; v_do timestamp; r record; e text; m text[]; v numeric;
BEGIN
  SELECT x.rn, x.DataOd, x.DataDo INTO n, v_od, v_do
  FROM (SELECT Symbol, DataOd, DataDo, row_number() OVER (ORDER BY DataOd) AS rn FROM fksOkresySpraw WHERE FK_OkrRokObr(Symbol) = p_RokObr) x
  WHERE x.Symbol = p_OkrSpr;
  IF n IS NULL OR n > 18 THEN
    RAISE EXCEPTION 'Okres % nie należy do roku obrotowego %', p_OkrSpr, p_RokObr;
  END IF;
  INSERT INTO fkrZest_p (UID_fkrZest)
    SELECT z.UID FROM fkrZest z LEFT JOIN fkrZest_p p ON p.UID_fkrZest = z.UID
    WHERE z.JK = p_JK AND z.Zestawienie = p_Nr AND z.RokObr = p_RokObr AND p.UID IS NULL;
  CREATE TEMP TABLE IF NOT EXISTS fk_sw (konto varchar, oe varchar, wnbo numeric, mabo numeric, wnp numeric, map numeric, wno numeric, mao numeric);
  TRUNCATE fk_sw;
  INSERT INTO fk_sw
    SELECT coalesce(k.konto, p.konto), coalesce(k.oe, p.oe), coalesce(k.wnbo, 0), coalesce(k.mabo, 0),
           coalesce(p.wno, 0), coalesce(p.mao, 0), coalesce(k.wno, 0), coalesce(k.mao, 0)
    FROM fk_obroty(p_JK, p_RokObr, v_do, p_Zatw, 0) k
    FULL JOIN fk_obroty(p_JK, p_RokObr, v_od - interval '1 day', p_Zatw, 0) p ON p.konto = k.konto AND p.oe IS NOT DISTINCT FROM k.oe;
  FOR r IN SELECT fz.UID, fz.Algorytm FROM fkrZest fz WHERE fz.JK = p_JK AND fz.Zestawienie = p_Nr AND fz.RokObr = p_RokObr ORDER BY fz.Lp LOOP
    v := NULL;
    IF coalesce(trim(r.Algorytm), '') <> '' THEN
      e := r.Algorytm;
      LOOP
        m := regexp_match(e, '([A-Za-z]+)\(([^()]*)\)');
        EXIT WHEN m IS NULL;
        IF lower(m[1]) = 'w' THEN
          EXECUTE format('SELECT coalesce(max(p.W%s), 0) FROM fkrZest_p p JOIN fkrZest w ON w.UID = p.UID_fkrZest
                          WHERE w.JK = $1 AND w.Zestawienie = $2 AND w.RokObr = $3 AND w.Lp = $4', n)
            INTO v USING p_JK, p_Nr, p_RokObr, trim(m[2])::smallint;
        ELSE
          v := fk_sprdef_funkcja(m[1], m[2]);
        END IF;
        e := regexp_replace(e, '([A-Za-z]+)\(([^()]*)\)', '(' || v::text || ')');
      END LOOP;
      EXECUTE 'SELECT round((' || e || ')::numeric, 2)' INTO v;
    END IF;
    EXECUTE format('UPDATE fkrZest_p SET W%s = $1 WHERE UID_fkrZest = $2', n) USING v, r.UID;
  END LOOP;
END $$;
