-- Costs: the cost reports by kind (F_KosztyR), the off-balance-sheet cost records
-- (F_KosztyPB, F_KosztyP), the costs spread over time (F_KosztyMO) and the costs on buildings
-- (F_KosztyB_*, F_KosztyBud). Tables that other files also make are made only when missing
-- and their columns added when missing.

-- Cost reports by kind of a unit (Nr > 0); the row Nr = -1 holds the unit's summing groups.
CREATE TABLE IF NOT EXISTS fktKosztyWykaz (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), JK smallint NOT NULL, Nr integer NOT NULL, Nazwa varchar(100));
ALTER TABLE fktKosztyWykaz ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- Lines of a report (Lp > 0: the accounts added in Algorytm, subtracted in Algorytm1, comma
-- separated) and the summing groups under the holder row (Lp = -1).
CREATE TABLE IF NOT EXISTS fktKoszty (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_fktKosztyWykaz uuid NOT NULL, Grupa integer, Lp integer, Nazwa varchar(250));
ALTER TABLE fktKoszty ADD COLUMN IF NOT EXISTS Algorytm varchar(1000), ADD COLUMN IF NOT EXISTS Algorytm1 varchar(1000),
  ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- Off-balance-sheet cost symbols (F_KosztyPB): a code's parent is its longest proper prefix. A
-- code still used by a record is only marked not current (Aktualny = 0) when removed.
CREATE TABLE IF NOT EXISTS fksRozksiegowanie (Koszt varchar(10) PRIMARY KEY, Nazwa varchar(100));
ALTER TABLE fksRozksiegowanie ADD COLUMN IF NOT EXISTS Aktualny boolean DEFAULT true, ADD COLUMN IF NOT EXISTS Poziom smallint,
  ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- The off-balance-sheet records of a posting line (F_KosztyP): a cost symbol and amount with the
-- customer, representative, region, distributor and order it is kept for.
CREATE TABLE IF NOT EXISTS fktRozksiegowanie (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_fktDowodyKsSzcz uuid NOT NULL, Koszt varchar(10) NOT NULL);
ALTER TABLE fktRozksiegowanie ADD COLUMN IF NOT EXISTS Kwota numeric(19,4), ADD COLUMN IF NOT EXISTS IDKontrahenta integer, ADD COLUMN IF NOT EXISTS JK smallint,
  ADD COLUMN IF NOT EXISTS IDAkwizytora varchar(10), ADD COLUMN IF NOT EXISTS Region varchar(50), ADD COLUMN IF NOT EXISTS IDDystrybutora integer,
  ADD COLUMN IF NOT EXISTS NrZlecenia varchar(30), ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);
CREATE TABLE IF NOT EXISTS tslAkwizytorzy (IDAkwizytora varchar(10) PRIMARY KEY, Imie varchar(50), Nazwisko varchar(50));

-- Kinds of the costs spread over months (F_KosztyMO; F_KosztyOkr's fktKosztyCzas.Typ).
CREATE TABLE IF NOT EXISTS fksKosztyCzas (Typ varchar(10) PRIMARY KEY, Nazwa varchar(100));
ALTER TABLE fksKosztyCzas ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);
