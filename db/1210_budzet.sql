-- Budżet (issue 12): the budget plan of a unit and year with the accounts of each line
-- (F_Budzet_Plan), the tasks (F_Budzet_Zad), the Rb-27S, Rb-27ZZ and Rb-28S reports with their
-- header data (F_Budzet_Rb27s, _Rb27zz, _Rb28s) and the procedures that work them out. Tables that
-- other parts' files also make are made only when missing and their columns added when missing.

-- Budget tasks (F_Budzet_Zad, F_Budzet_Zad_Add).
CREATE TABLE IF NOT EXISTS fksBudzet_Zad (Symbol varchar(20) PRIMARY KEY, Nazwa varchar(250));
ALTER TABLE fksBudzet_Zad ADD COLUMN IF NOT EXISTS Aktualizacja timestamp, ADD COLUMN IF NOT EXISTS Uzytkownik varchar(50);
