-- Costs (issue 12): the cost reports by kind (F_KosztyR), the off-balance-sheet cost records
-- (F_KosztyPB, F_KosztyP), the costs spread over time (F_KosztyMO) and the costs on buildings
-- (F_KosztyB_*, F_KosztyBud). Tables that other parts' files also make are made only when missing
-- and their columns added when missing.

-- Cost reports by kind of a unit (Nr > 0); the row Nr = -1 holds the unit's summing groups.
CREATE TABLE IF NOT EXISTS fktKosztyWykaz (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), JK smallint NOT NULL, Nr integer NOT NULL, Nazwa varchar(100));
ALTER TABLE fktKosztyWykaz ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);

-- Lines of a report (Lp > 0: the accounts added in Algorytm, subtracted in Algorytm1, comma
-- separated) and the summing groups under the holder row (Lp = -1).
CREATE TABLE IF NOT EXISTS fktKoszty (UID uuid PRIMARY KEY DEFAULT gen_random_uuid(), UID_fktKosztyWykaz uuid NOT NULL, Grupa integer, Lp integer, Nazwa varchar(250));
ALTER TABLE fktKoszty ADD COLUMN IF NOT EXISTS Algorytm varchar(1000), ADD COLUMN IF NOT EXISTS Algorytm1 varchar(1000),
  ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);
