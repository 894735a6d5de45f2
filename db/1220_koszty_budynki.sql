-- Costs on buildings: the cost symbols (F_KosztyB_K), groups of buildings (F_KosztyB_G),
-- the ownership types whose premises count as the municipality's (F_KosztyB_LG), the costs of a
-- posting split over buildings (F_KosztyB_Add) and the procedures that split them. The buildings,
-- regions, premises and decisions are the rent module's (czt*, czs*), kept here in their plainest
-- form: what these screens read of them. Tables that other files also make are made only
-- when missing and their columns added when missing.

CREATE TABLE IF NOT EXISTS cztRejony (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), NrEwid varchar(10), Nazwa varchar(100));
ALTER TABLE cztRejony ADD COLUMN IF NOT EXISTS Adres varchar(200);
CREATE TABLE IF NOT EXISTS cztBudynki (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), NrEwid varchar(20), Ulica varchar(100), NrDomu varchar(20),
  Kod varchar(10), Miasto varchar(100));
ALTER TABLE cztBudynki ADD COLUMN IF NOT EXISTS UID_Rejonu uuid, ADD COLUMN IF NOT EXISTS DataDo timestamp;
CREATE TABLE IF NOT EXISTS czsTypyWlasnosci (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), Nazwa varchar(100));
-- A building's card and a decision's card change over time: the latest entry on or before a day holds.
CREATE TABLE IF NOT EXISTS cztKartotekaBudynkow (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_Budynku uuid NOT NULL,
  DataZmiany timestamp NOT NULL, UID_TypuWlasnosci uuid);
CREATE TABLE IF NOT EXISTS cztLokale (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_Budynku uuid NOT NULL);
CREATE TABLE IF NOT EXISTS cztDecyzje (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_Lokalu uuid NOT NULL);
CREATE TABLE IF NOT EXISTS cztKartotekaDecyzji (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_Decyzji uuid NOT NULL,
  DataZmiany timestamp NOT NULL, UID_TypuWlasnosci uuid, PowUzytkowa numeric(19,2), PowMieszkalna numeric(19,2),
  PowOgrzewcza numeric(19,2), IleMieszkancow integer);

-- The order of buildings in lists: by their register number.
CREATE OR REPLACE FUNCTION cz_BudynekE(p_UID uuid) RETURNS varchar LANGUAGE sql STABLE AS
  'SELECT NrEwid FROM cztBudynki WHERE UID = p_UID';

-- Cost symbols on buildings: Typ tells how a posting's cost is split when no building is given
-- (null one building, 1 the buildings of a region, 2 of an ownership type, 3 of a group), Typ1 the
-- measure it is split by (0 residents, 1 usable area, 2 residential area, 3 heated area, 4 usable
-- area of the municipality's premises), Vat the rate proposed.
CREATE TABLE IF NOT EXISTS fksRozksiegowanieB (KosztB varchar(10) PRIMARY KEY, Nazwa varchar(100));
ALTER TABLE fksRozksiegowanieB ADD COLUMN IF NOT EXISTS Aktualny boolean DEFAULT true, ADD COLUMN IF NOT EXISTS Poziom smallint,
  ADD COLUMN IF NOT EXISTS NrEwid varchar(20),  -- the order F_PrintFR's cost search lists them in
  ADD COLUMN IF NOT EXISTS Typ tinyint, ADD COLUMN IF NOT EXISTS Typ1 tinyint, ADD COLUMN IF NOT EXISTS Vat varchar(5),
  ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- The part of a posting's cost that falls on a building.
CREATE TABLE IF NOT EXISTS fktRozksiegowanieB (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_fktDowodyKsSzcz uuid NOT NULL, KosztB varchar(10));
ALTER TABLE fktRozksiegowanieB ADD COLUMN IF NOT EXISTS UID_Budynku uuid, ADD COLUMN IF NOT EXISTS KwotaNetto numeric(19,4),
  ADD COLUMN IF NOT EXISTS KwotaVat numeric(19,4), ADD COLUMN IF NOT EXISTS Vat varchar(5),
  ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- Groups of buildings with each building's measures.
CREATE TABLE IF NOT EXISTS fksRozksiegowanieB_G (Grupa varchar(10) PRIMARY KEY, Nazwa varchar(100));
ALTER TABLE fksRozksiegowanieB_G ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);
CREATE TABLE IF NOT EXISTS fksRozksiegowanieB_GS (Grupa varchar(10) NOT NULL, UID_Budynku uuid NOT NULL, PRIMARY KEY (Grupa, UID_Budynku));
ALTER TABLE fksRozksiegowanieB_GS ADD COLUMN IF NOT EXISTS PowUzytkowa numeric(19,2), ADD COLUMN IF NOT EXISTS PowUzGm numeric(19,2),
  ADD COLUMN IF NOT EXISTS PowMieszkalna numeric(19,2), ADD COLUMN IF NOT EXISTS PowOgrzewcza numeric(19,2),
  ADD COLUMN IF NOT EXISTS IleMieszkancow integer, ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- Ownership types whose premises are the municipality's (Tak), for measure 4.
CREATE TABLE IF NOT EXISTS fksRozksiegowanieB_PG (UID uuid PRIMARY KEY, Tak boolean);
ALTER TABLE fksRozksiegowanieB_PG ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- An account's cost symbol on buildings and whether its postings are net (SposobB) or gross.
CREATE TABLE IF NOT EXISTS fktPlanKont (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), JK smallint NOT NULL, RokObr varchar(10) NOT NULL,
  Konto varchar(30) NOT NULL, Nazwa varchar(250), UNIQUE (JK, RokObr, Konto));
ALTER TABLE fktPlanKont ADD COLUMN IF NOT EXISTS KosztB varchar(10), ADD COLUMN IF NOT EXISTS SposobB boolean;

-- The buildings in use on a day with their ownership type and measures then, summed over the cards
-- of their premises' decisions in force (PowUzGm: the usable area of the municipality's premises).
CREATE OR REPLACE FUNCTION fk_BudynkiMiary(p_Data timestamp)
RETURNS TABLE (UID_Budynku uuid, NrEwid varchar, UID_Rejonu uuid, UID_TypuWlasnosci uuid, IleMieszkancow numeric, PowUzytkowa numeric,
               PowMieszkalna numeric, PowOgrzewcza numeric, PowUzGm numeric) LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY
  SELECT b.UID, b.NrEwid, b.UID_Rejonu,
    (SELECT kb.UID_TypuWlasnosci FROM cztKartotekaBudynkow kb WHERE kb.UID_Budynku = b.UID AND kb.DataZmiany <= p_Data
      ORDER BY kb.DataZmiany DESC LIMIT 1),
    coalesce(sum(kd.IleMieszkancow), 0)::numeric, coalesce(sum(kd.PowUzytkowa), 0), coalesce(sum(kd.PowMieszkalna), 0),
    coalesce(sum(kd.PowOgrzewcza), 0), coalesce(sum(CASE WHEN pg.Tak THEN kd.PowUzytkowa ELSE 0 END), 0)
  FROM cztBudynki b
  LEFT JOIN cztLokale l ON l.UID_Budynku = b.UID
  LEFT JOIN cztDecyzje d ON d.UID_Lokalu = l.UID
  LEFT JOIN cztKartotekaDecyzji kd ON kd.UID = (SELECT k.UID FROM cztKartotekaDecyzji k WHERE k.UID_Decyzji = d.UID AND k.DataZmiany <= p_Data
                                                ORDER BY k.DataZmiany DESC LIMIT 1)
  LEFT JOIN fksRozksiegowanieB_PG pg ON pg.UID = kd.UID_TypuWlasnosci
  WHERE b.DataDo IS NULL OR b.DataDo > p_Data
  GROUP BY b.UID, b.NrEwid, b.UID_Rejonu;
END $$;

-- Splits the net amount and the VAT of a posting line over the buildings of tmp_budynkimiary in
-- proportion to their measure, rounded to the grosz; the last building takes what the rounding
-- left, so the parts add up to the amounts. Dopisz 0 replaces the line's earlier split.
CREATE OR REPLACE FUNCTION fk_RozksiegowanieB_Podziel(p_UIDds uuid, p_KosztB text, p_Kwota numeric, p_Vat text, p_KwotaVat numeric, p_Dopisz integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
  suma numeric; r record; n integer; i integer := 0; resztaN numeric := p_Kwota; resztaV numeric := coalesce(p_KwotaVat, 0); cN numeric; cV numeric;
BEGIN
  SELECT sum(Miara), count(*) INTO suma, n FROM tmp_budynkimiary WHERE Miara > 0;
  IF coalesce(suma, 0) = 0 THEN
    RAISE EXCEPTION 'Brak budynków z podaną miarą do rozksięgowania kosztu';
  END IF;
  IF coalesce(p_Dopisz, 1) = 0 THEN
    DELETE FROM fktRozksiegowanieB WHERE UID_fktDowodyKsSzcz = p_UIDds;
  END IF;
  FOR r IN SELECT * FROM tmp_budynkimiary WHERE Miara > 0 ORDER BY NrEwid, UID_Budynku LOOP
    i := i + 1;
    IF i = n THEN cN := resztaN; cV := resztaV;
    ELSE cN := round(p_Kwota * r.Miara / suma, 2); cV := round(coalesce(p_KwotaVat, 0) * r.Miara / suma, 2);
    END IF;
    resztaN := resztaN - cN; resztaV := resztaV - cV;
    INSERT INTO fktRozksiegowanieB (UID, UID_fktDowodyKsSzcz, KosztB, UID_Budynku, KwotaNetto, KwotaVat, Vat, Aktualizacja)
    VALUES (gen_random_uuid(), p_UIDds, p_KosztB, r.UID_Budynku, cN, cV, p_Vat, now());
  END LOOP;
  DROP TABLE tmp_budynkimiary;
END $$;

-- F_KosztyB_Add: a posting's cost split over the buildings in use on the day of the operation, of
-- region Rejon and of ownership type TypW when given, whose number starts with Maska.
CREATE OR REPLACE FUNCTION fk_RozksiegowanieBT(p_Data text, p_UIDds text, p_KosztB text, p_Kwota numeric, p_Vat text, p_KwotaVat numeric,
  p_Rejon text, p_TypW text, p_Maska text, p_Par integer, p_Dopisz integer) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DROP TABLE IF EXISTS tmp_budynkimiary;
  CREATE TEMP TABLE tmp_budynkimiary AS
    SELECT m.UID_Budynku, m.NrEwid, CASE p_Par WHEN 0 THEN m.IleMieszkancow WHEN 1 THEN m.PowUzytkowa WHEN 2 THEN m.PowMieszkalna
             WHEN 3 THEN m.PowOgrzewcza ELSE m.PowUzGm END AS Miara
    FROM fk_BudynkiMiary(p_Data::timestamp) m
    WHERE (p_Rejon IS NULL OR m.UID_Rejonu = p_Rejon::uuid) AND (p_TypW IS NULL OR m.UID_TypuWlasnosci = p_TypW::uuid)
      AND coalesce(m.NrEwid, '') LIKE coalesce(p_Maska, '') || '%';
  PERFORM fk_RozksiegowanieB_Podziel(p_UIDds::uuid, p_KosztB, p_Kwota, p_Vat, p_KwotaVat, p_Dopisz);
END $$;

-- F_KosztyB_Add: a posting's cost split over the buildings of a group by the measures kept for them
-- in the group.
CREATE OR REPLACE FUNCTION fk_RozksiegowanieBT_G(p_Data text, p_UIDds text, p_KosztB text, p_Kwota numeric, p_Vat text, p_KwotaVat numeric,
  p_Grupa text, p_Par integer, p_Dopisz integer) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DROP TABLE IF EXISTS tmp_budynkimiary;
  CREATE TEMP TABLE tmp_budynkimiary AS
    SELECT g.UID_Budynku, b.NrEwid, coalesce(CASE p_Par WHEN 0 THEN g.IleMieszkancow WHEN 1 THEN g.PowUzytkowa WHEN 2 THEN g.PowMieszkalna
             WHEN 3 THEN g.PowOgrzewcza ELSE g.PowUzGm END, 0)::numeric AS Miara
    FROM fksRozksiegowanieB_GS g LEFT JOIN cztBudynki b ON b.UID = g.UID_Budynku WHERE g.Grupa = p_Grupa;
  PERFORM fk_RozksiegowanieB_Podziel(p_UIDds::uuid, p_KosztB, p_Kwota, p_Vat, p_KwotaVat, p_Dopisz);
END $$;

-- ISNULL(text, 0) as T-SQL gives it (the number as text): F_KosztyB_Add reads IsNull(k.Konto,0).
CREATE OR REPLACE FUNCTION isnull(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2::text)';
