-- Turnover and balances of accounts: the procedures behind F_StanyKont, F_StanyKonta,
-- F_StanyOE and the closing jobs. A posting counts for the year of its account (fktPlanKont is kept
-- per unit and year); BO packages give the opening balance, the others their period's turnover.
-- Zatw = 1 counts only approved packages. A synthetic account sums its analytic accounts
-- (Konto-...) and its own postings.

-- Postings of the unit's accounts in the year with the dates of their package's period.
CREATE FUNCTION fk_Zapisy_Rok(p_JK integer, p_RokObr varchar, p_Zatw integer)
RETURNS TABLE (UID_fktPlanKont uuid, BO boolean, DataOd timestamp, DataDo timestamp, Wn numeric, Ma numeric,
               WnMaW numeric, Zatw boolean, OE varchar)
LANGUAGE sql STABLE AS $$
  SELECT ds.UID_fktPlanKont, p.BO, o.DataOd, o.DataDo,
         CASE WHEN ds.Strona THEN ds.Kwota ELSE 0 END, CASE WHEN ds.Strona THEN 0 ELSE ds.Kwota END,
         CASE WHEN ds.Strona THEN coalesce(ds.KwotaW, 0) ELSE -coalesce(ds.KwotaW, 0) END,
         p.DataZatw IS NOT NULL, ds.OE
  FROM fktDowodyKsSzcz ds
  JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
  JOIN fktDowodyKs d ON d.UID = ds.UID_fktDowodyKs
  JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
  JOIN fksOkresySpraw o ON o.Symbol = p.OkrSpr
  WHERE k.JK = p_JK AND k.RokObr = p_RokObr AND (coalesce(p_Zatw, 0) = 0 OR p.DataZatw IS NOT NULL)
$$;

-- The end of the period OkrSpr, or of the year when no period is given.
CREATE FUNCTION fk_KoniecOkresu(p_RokObr varchar, p_OkrSpr varchar) RETURNS timestamp LANGUAGE sql STABLE AS $$
  SELECT coalesce((SELECT DataDo FROM fksOkresySpraw WHERE Symbol = nullif(p_OkrSpr, '')),
                  (SELECT DataDo FROM tblOkresySpraw WHERE Symbol = p_RokObr))
$$;

-- One row per account of the unit and year matching the mask (* and ? as wildcards, a prefix):
-- opening balance (B), turnover of the period (O), to the end of the period (N) and the balance (S).
CREATE FUNCTION fk_ObrotyKont(p_JK integer, p_RokObr varchar, p_OkrSpr varchar, p_Zatw integer, p_Maska varchar)
RETURNS TABLE (UID uuid, Konto varchar, Nazwa varchar, Syntetyka boolean, Sprawozd tinyint,
               WnB numeric(19,4), MaB numeric(19,4), WnO numeric(19,4), MaO numeric(19,4),
               WnN numeric(19,4), MaN numeric(19,4), WnS numeric(19,4), MaS numeric(19,4))
LANGUAGE sql STABLE AS $$
  WITH g AS (SELECT coalesce((SELECT DataOd FROM fksOkresySpraw WHERE Symbol = nullif(p_OkrSpr, '')),
                             (SELECT DataOd FROM tblOkresySpraw WHERE Symbol = p_RokObr)) AS Od,
                    fk_KoniecOkresu(p_RokObr, p_OkrSpr) AS Do),
  s AS (SELECT z.UID_fktPlanKont AS U,
          sum(CASE WHEN z.BO THEN z.Wn ELSE 0 END) AS WnB, sum(CASE WHEN z.BO THEN z.Ma ELSE 0 END) AS MaB,
          sum(CASE WHEN NOT z.BO AND z.DataOd >= g.Od AND z.DataDo <= g.Do THEN z.Wn ELSE 0 END) AS WnO,
          sum(CASE WHEN NOT z.BO AND z.DataOd >= g.Od AND z.DataDo <= g.Do THEN z.Ma ELSE 0 END) AS MaO,
          sum(CASE WHEN z.BO OR z.DataDo <= g.Do THEN z.Wn ELSE 0 END) AS WnN,
          sum(CASE WHEN z.BO OR z.DataDo <= g.Do THEN z.Ma ELSE 0 END) AS MaN
        FROM fk_Zapisy_Rok(p_JK, p_RokObr, p_Zatw) z CROSS JOIN g GROUP BY z.UID_fktPlanKont),
  t AS (SELECT k.UID, k.Konto, k.Nazwa, k.Syntetyka, k.Sprawozd,
          coalesce(sum(s.WnB), 0) AS WnB, coalesce(sum(s.MaB), 0) AS MaB, coalesce(sum(s.WnO), 0) AS WnO,
          coalesce(sum(s.MaO), 0) AS MaO, coalesce(sum(s.WnN), 0) AS WnN, coalesce(sum(s.MaN), 0) AS MaN
        FROM fktPlanKont k
        LEFT JOIN fktPlanKont a ON a.JK = k.JK AND a.RokObr = k.RokObr
             AND (a.UID = k.UID OR (k.Syntetyka AND NOT a.Syntetyka AND a.Konto LIKE k.Konto || '-%'))
        LEFT JOIN s ON s.U = a.UID
        WHERE k.JK = p_JK AND k.RokObr = p_RokObr
          AND k.Konto LIKE replace(replace(coalesce(p_Maska, ''), '*', '%'), '?', '_') || '%'
        GROUP BY k.UID, k.Konto, k.Nazwa, k.Syntetyka, k.Sprawozd)
  SELECT UID, Konto, Nazwa, Syntetyka, Sprawozd, WnB, MaB, WnO, MaO, WnN, MaN,
         greatest(WnN - MaN, 0), greatest(MaN - WnN, 0)
  FROM t ORDER BY Konto
$$;

-- The year of one account by period: BO, each period of the year, RAZEM (all of it) and SALDO.
-- Nz marks a period with postings from packages not yet approved; WnMaR and WnMaW run to date
-- (WnMaW in the currency of the postings).
CREATE FUNCTION fk_ObrotyKonta_RokObr(p_UID uuid, p_Zatw integer, p_Tryb integer)
RETURNS TABLE (Lp integer, Nz varchar, OkrSpr varchar, KwotaWn numeric(19,4), KwotaMa numeric(19,4),
               WnMaO numeric(19,4), WnMaR numeric(19,4), WnMaW numeric(19,4))
LANGUAGE sql STABLE AS $$
  WITH k AS (SELECT * FROM fktPlanKont WHERE UID = p_UID),
  a AS (SELECT a.UID FROM fktPlanKont a, k WHERE a.JK = k.JK AND a.RokObr = k.RokObr
          AND (a.UID = k.UID OR (k.Syntetyka AND NOT a.Syntetyka AND a.Konto LIKE k.Konto || '-%'))),
  z AS (SELECT z.* FROM k, fk_Zapisy_Rok(k.JK, k.RokObr, p_Zatw) z WHERE z.UID_fktPlanKont IN (SELECT UID FROM a)),
  o AS (SELECT 1 AS Lp, CASE WHEN bool_and(z.Zatw) = false THEN '*' ELSE '' END AS Nz, 'BO'::varchar AS OkrSpr,
               DATE '1900-01-01'::timestamp AS DataDo,
               coalesce(sum(z.Wn), 0) AS Wn, coalesce(sum(z.Ma), 0) AS Ma, coalesce(sum(z.WnMaW), 0) AS W
        FROM z WHERE z.BO
        UNION ALL
        SELECT 2, CASE WHEN bool_and(z.Zatw) = false THEN '*' ELSE '' END, p.Symbol, p.DataDo,
               coalesce(sum(z.Wn), 0), coalesce(sum(z.Ma), 0), coalesce(sum(z.WnMaW), 0)
        FROM k JOIN tblOkresySpraw r ON r.Symbol = k.RokObr
        JOIN fksOkresySpraw p ON p.DataOd >= r.DataOd AND p.DataDo <= r.DataDo
        LEFT JOIN z ON NOT z.BO AND z.DataOd = p.DataOd AND z.DataDo = p.DataDo
        GROUP BY p.Symbol, p.DataDo),
  r AS (SELECT o.*, sum(o.Wn - o.Ma) OVER (ORDER BY o.Lp, o.DataDo) AS R,
               sum(o.W) OVER (ORDER BY o.Lp, o.DataDo) AS RW,
               row_number() OVER (ORDER BY o.Lp, o.DataDo)::integer AS N FROM o)
  SELECT N, Nz, OkrSpr, Wn, Ma, Wn - Ma, R, RW FROM r
  UNION ALL
  SELECT 1000, NULL, 'RAZEM', sum(Wn), sum(Ma), sum(Wn) - sum(Ma), sum(Wn) - sum(Ma), sum(W) FROM o
  UNION ALL
  SELECT 1001, NULL, 'SALDO', greatest(sum(Wn) - sum(Ma), 0), greatest(sum(Ma) - sum(Wn), 0), NULL,
         sum(Wn) - sum(Ma), sum(W) FROM o
  ORDER BY 1
$$;

-- Turnover by evidence object (OE) into the client's #ObrotyOE: Lp 0 one row per OE, Lp 1 its
-- accounts (shown when the OE is expanded), Lp 2 the total, Lp 3 the total of the marked OE.
CREATE FUNCTION fk_ObrotyOE_Nal(p_JK integer, p_RokObr varchar, p_OkrSpr varchar, p_OE varchar,
                                p_Zatw integer, p_Maska varchar) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE v_Od timestamp; v_Do timestamp := fk_KoniecOkresu(p_RokObr, p_OkrSpr);
BEGIN
  v_Od := coalesce((SELECT DataOd FROM fksOkresySpraw WHERE Symbol = nullif(p_OkrSpr, '')),
                   (SELECT DataOd FROM tblOkresySpraw WHERE Symbol = p_RokObr));
  DELETE FROM tmp_ObrotyOE;
  INSERT INTO tmp_ObrotyOE (Lp, OE, Nazwa, WnB, MaB, WnO, MaO, WnN, MaN, Rozw, Poziom, G, Z, W)
  SELECT 1, z.OE, k.Konto || ' ' || coalesce(k.Nazwa, ''),
         sum(CASE WHEN z.BO THEN z.Wn ELSE 0 END), sum(CASE WHEN z.BO THEN z.Ma ELSE 0 END),
         sum(CASE WHEN NOT z.BO AND z.DataOd >= v_Od AND z.DataDo <= v_Do THEN z.Wn ELSE 0 END),
         sum(CASE WHEN NOT z.BO AND z.DataOd >= v_Od AND z.DataDo <= v_Do THEN z.Ma ELSE 0 END),
         sum(CASE WHEN z.BO OR z.DataDo <= v_Do THEN z.Wn ELSE 0 END),
         sum(CASE WHEN z.BO OR z.DataDo <= v_Do THEN z.Ma ELSE 0 END), '', 1, false, false, false
  FROM fk_Zapisy_Rok(p_JK, p_RokObr, p_Zatw) z JOIN fktPlanKont k ON k.UID = z.UID_fktPlanKont
  WHERE coalesce(z.OE, '') <> '' AND (p_OE IS NULL OR z.OE = p_OE)
    AND k.Konto LIKE replace(replace(coalesce(p_Maska, ''), '*', '%'), '?', '_') || '%'
  GROUP BY z.OE, k.Konto, k.Nazwa;
  INSERT INTO tmp_ObrotyOE (Lp, OE, Nazwa, WnB, MaB, WnO, MaO, WnN, MaN, Rozw, Poziom, G, Z, W)
  SELECT 0, t.OE, max(e.Nazwa), sum(t.WnB), sum(t.MaB), sum(t.WnO), sum(t.MaO), sum(t.WnN), sum(t.MaN),
         '+', 0, true, false, true
  FROM tmp_ObrotyOE t LEFT JOIN fksObiektyEwidencyjne e ON e.OE = t.OE GROUP BY t.OE;
  INSERT INTO tmp_ObrotyOE (Lp, Nazwa, WnB, MaB, WnO, MaO, WnN, MaN, Poziom, G, Z, W)
  SELECT 2, 'Razem', coalesce(sum(WnB), 0), coalesce(sum(MaB), 0), coalesce(sum(WnO), 0), coalesce(sum(MaO), 0),
         coalesce(sum(WnN), 0), coalesce(sum(MaN), 0), 0, false, false, true FROM tmp_ObrotyOE WHERE Lp = 0;
  INSERT INTO tmp_ObrotyOE (Lp, Nazwa, WnB, MaB, WnO, MaO, WnN, MaN, Poziom, G, Z, W)
  VALUES (3, 'Razem zaznaczone', 0, 0, 0, 0, 0, 0, 0, false, false, true);
  UPDATE tmp_ObrotyOE SET WnS = greatest(WnN - MaN, 0), MaS = greatest(MaN - WnN, 0);
END $$;

-- Co: 1 expand the OE, 2 collapse it, 3 mark or unmark it, 4 unmark all, 5 expand all,
-- 6 collapse all, 0 nothing; then the rows to show.
CREATE FUNCTION fk_ObrotyOE_Wysw(p_OE varchar, p_Co integer)
RETURNS TABLE (Lp tinyint, OE varchar, Nazwa varchar, Nz varchar, WnB numeric, MaB numeric, WnN numeric, MaN numeric,
               WnO numeric, MaO numeric, WnS numeric, MaS numeric, Rozw varchar, R smallint, Rozrachunki varchar,
               Poziom tinyint, G boolean, Z boolean, W boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
  IF p_Co IN (1, 2, 5, 6) THEN
    UPDATE tmp_ObrotyOE t SET W = (p_Co IN (1, 5)) WHERE t.Lp = 1 AND (p_Co > 4 OR t.OE = p_OE);
    UPDATE tmp_ObrotyOE t SET Rozw = CASE WHEN p_Co IN (1, 5) THEN '-' ELSE '+' END
      WHERE t.Lp = 0 AND (p_Co > 4 OR t.OE = p_OE);
  ELSIF p_Co = 3 THEN
    UPDATE tmp_ObrotyOE t SET Z = NOT coalesce(t.Z, false) WHERE t.Lp = 0 AND t.OE = p_OE;
  ELSIF p_Co = 4 THEN
    UPDATE tmp_ObrotyOE t SET Z = false WHERE t.Lp = 0;
  END IF;
  UPDATE tmp_ObrotyOE t SET WnB = s.WnB, MaB = s.MaB, WnO = s.WnO, MaO = s.MaO, WnN = s.WnN, MaN = s.MaN,
         WnS = greatest(s.WnN - s.MaN, 0), MaS = greatest(s.MaN - s.WnN, 0)
  FROM (SELECT coalesce(sum(WnB), 0) AS WnB, coalesce(sum(MaB), 0) AS MaB, coalesce(sum(WnO), 0) AS WnO,
               coalesce(sum(MaO), 0) AS MaO, coalesce(sum(WnN), 0) AS WnN, coalesce(sum(MaN), 0) AS MaN
        FROM tmp_ObrotyOE WHERE Lp = 0 AND Z) s
  WHERE t.Lp = 3;
  RETURN QUERY SELECT t.Lp, t.OE::varchar, t.Nazwa::varchar, t.Nz::varchar, t.WnB, t.MaB, t.WnN, t.MaN, t.WnO, t.MaO,
    t.WnS, t.MaS, t.Rozw::varchar, t.R, t.Rozrachunki::varchar, t.Poziom, t.G, t.Z, t.W
    FROM tmp_ObrotyOE t WHERE t.Lp <= 1 AND t.W ORDER BY t.OE, t.Lp, t.Nazwa;
END $$;

-- The tax book (KPiR) of a unit: one row per document of the year, or of the period OkrSpr when
-- CzyOkres is 1, numbered in date order (LPk). The KPiR column of an account (fktPlanKont.KPiR,
-- 7 to 15) says where its postings go: the income columns 7 and 8 take Ma-Wn, the cost columns
-- 10 to 13 and 15 take Wn-Ma; 9 and 14 are the sums 7+8 and 12+13. Documents touching no such
-- account are left out. Dowod is the source document of the postings (their invoice), else the
-- document's own number; Firma the contractor of its postings.
CREATE FUNCTION fk_Ksiega(p_RokObr varchar, p_JK integer, p_TylkoZatw integer, p_CzyOkres integer, p_OkrSpr varchar)
RETURNS TABLE (UID uuid, LPk integer, OkrSpr varchar, DataKs timestamp, DataOperacji timestamp, Dowod varchar, Firma varchar,
               Tresc varchar, K7 numeric(19,4), K8 numeric(19,4), K9 numeric(19,4), K10 numeric(19,4), K11 numeric(19,4),
               K12 numeric(19,4), K13 numeric(19,4), K14 numeric(19,4), K15 numeric(19,4), NrDow varchar, NrPaczki integer)
LANGUAGE sql STABLE AS $$
  WITH z AS (
    SELECT d.UID, p.OkrSpr, d.DataKs, d.DataOperacji, d.NrDow, p.NrPaczki, min(ds.Tresc) AS Tresc,
           coalesce(max(ds.Faktura), d.NrDow) AS Dowod, max(ds.IDKontrahenta) AS IDKontrahenta,
           -sum(CASE WHEN k.KPiR = 7 THEN s.WnMa ELSE 0 END) AS K7, -sum(CASE WHEN k.KPiR = 8 THEN s.WnMa ELSE 0 END) AS K8,
           sum(CASE WHEN k.KPiR = 10 THEN s.WnMa ELSE 0 END) AS K10, sum(CASE WHEN k.KPiR = 11 THEN s.WnMa ELSE 0 END) AS K11,
           sum(CASE WHEN k.KPiR = 12 THEN s.WnMa ELSE 0 END) AS K12, sum(CASE WHEN k.KPiR = 13 THEN s.WnMa ELSE 0 END) AS K13,
           sum(CASE WHEN k.KPiR = 15 THEN s.WnMa ELSE 0 END) AS K15
    FROM fktDowodyKs d
    JOIN fktPaczki p ON p.UID = d.UID_fktPaczki
    JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs = d.UID
    JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
    CROSS JOIN LATERAL (SELECT CASE WHEN ds.Strona THEN ds.Kwota ELSE -ds.Kwota END AS WnMa) s
    WHERE k.JK = p_JK AND k.RokObr = p_RokObr AND k.KPiR IS NOT NULL AND NOT p.BO
      AND (coalesce(p_TylkoZatw, 0) = 0 OR p.DataZatw IS NOT NULL)
      AND (coalesce(p_CzyOkres, 0) = 0 OR p.OkrSpr = p_OkrSpr)
    GROUP BY d.UID, p.OkrSpr, d.DataKs, d.DataOperacji, d.NrDow, p.NrPaczki)
  SELECT z.UID, (row_number() OVER (ORDER BY z.DataKs, z.NrPaczki, z.NrDow))::integer, z.OkrSpr, z.DataKs, z.DataOperacji,
         z.Dowod, kl.Nazwa_Firmy, z.Tresc, z.K7, z.K8, z.K7 + z.K8, z.K10, z.K11, z.K12, z.K13, z.K12 + z.K13, z.K15, z.NrDow, z.NrPaczki
  FROM z LEFT JOIN tblKlienci kl ON kl.IDOdbiorcy = z.IDKontrahenta ORDER BY 2
$$;
