-- The start: what F_Main reads after logging in and F_Parametry sets. The unit's company
-- data and parameters are columns of fksJednKalk, which other files make too: it is made
-- only when missing, and these columns added when missing.

CREATE TABLE IF NOT EXISTS fksJednKalk (JK smallint PRIMARY KEY, Nazwa varchar(100));
ALTER TABLE fksJednKalk ADD COLUMN IF NOT EXISTS NazwaFirmy varchar(250), ADD COLUMN IF NOT EXISTS Ulica varchar(100),
  ADD COLUMN IF NOT EXISTS NrDomu varchar(20), ADD COLUMN IF NOT EXISTS NrLokalu varchar(20),
  ADD COLUMN IF NOT EXISTS KodPocztowy varchar(10), ADD COLUMN IF NOT EXISTS Miasto varchar(100),
  ADD COLUMN IF NOT EXISTS KB boolean, ADD COLUMN IF NOT EXISTS K45 boolean DEFAULT false,    -- building costs; team 4 carried to 5
  ADD COLUMN IF NOT EXISTS NumDow tinyint DEFAULT 0, ADD COLUMN IF NOT EXISTS AutRezNum tinyint DEFAULT 0,
  ADD COLUMN IF NOT EXISTS PracWJK boolean, ADD COLUMN IF NOT EXISTS NieZw boolean;

-- EXEC fk_PlanKont_Copy 'source year','year','','',source unit,unit,'','': copies the chart of
-- accounts of a unit's year into another year (or unit), leaving accounts already there. Its one
-- caller (F_Main.SprPlanKont) passes the other four values empty, so this plainest form reads none.
CREATE OR REPLACE FUNCTION fk_PlanKont_Copy(p_RokObrZ text, p_RokObr text, p_3 text, p_4 text,
  p_JKZ integer, p_JK integer, p_7 text, p_8 text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  INSERT INTO fktPlanKont
  SELECT (jsonb_populate_record(NULL::fktPlanKont,
           to_jsonb(k) || jsonb_build_object('uid', gen_random_uuid(), 'jk', p_JK, 'rokobr', p_RokObr))).*
    FROM fktPlanKont k
   WHERE k.JK = p_JKZ AND k.RokObr = p_RokObrZ
     AND NOT EXISTS (SELECT 1 FROM fktPlanKont n WHERE n.JK = p_JK AND n.RokObr = p_RokObr AND n.Konto = k.Konto);
END $$;
