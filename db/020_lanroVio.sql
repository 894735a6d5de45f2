-- toolSysVars as the shared library's FormSettingStore.GetSysVarsText / SetSysVarsText read and
-- write it: a system variable belongs to a module (NazwaMod) and carries a description.
ALTER TABLE toolSysVars ADD COLUMN NazwaMod varchar(50), ADD COLUMN VAR_Descr varchar(255);
