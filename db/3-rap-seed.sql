-- Reports: the report list (paths set at start-up) and each report's procedure and parameters
INSERT INTO rap_jop_RaportList (RaportName, RaportNameOut) VALUES
 ('WorkTimeMonth', 'Karta pracy'), ('WorkTimeMonthXLS', 'Karta pracy'),
 ('RapWorkTimeMonth', 'Karty pracy pracowników'), ('RapWorkTimeMonthXLS', 'Karty pracy pracowników'),
 ('RapWorkTime', 'Zestawienie czasu pracy'), ('RapWorkTimeXLS', 'Zestawienie czasu pracy'),
 ('RapWorkTimeNoAkcept', 'Stan uzupełnień czasu pracy'), ('RapWorkTimeNoAkceptXLS', 'Stan uzupełnień czasu pracy'),
 ('RapProjectTime', 'Zestawienie czasu pracy dla projektu'), ('RapProjectTimeXLS', 'Zestawienie czasu pracy dla projektu');
INSERT INTO rpt_o_nag_WorkTimeMonth (ProcName, ProcParam) VALUES ('rpt_o_proc_WorkTimeMonth',
 '@EmplNum int,@Year int,@Month int,@UserSign int,@FormType nvarchar(30),@WorkTimeCalcDay nvarchar(1)');
INSERT INTO rpt_o_nag_RapWorkTimeMonth (ProcName, ProcParam) VALUES ('rpt_o_proc_RapWorkTimeMonth', '@Year int,@EmplNum int,@NoAkcept nvarchar(1),@UserSign int');
INSERT INTO rpt_o_nag_RapWorkTime (ProcName, ProcParam) VALUES ('rpt_o_proc_RapWorkTime', '@EmplNum int,@DateFrom nvarchar(30),@DateTo nvarchar(30),@UserSign int');
INSERT INTO rpt_o_nag_RapWorkTimeNoAkcept (ProcName, ProcParam) VALUES ('rpt_o_proc_RapWorkTimeNoAkcept', '@EmplNum int,@Day int,@UserSign int');
INSERT INTO rpt_o_nag_RapProjectTime (ProcName, ProcParam) VALUES ('rpt_o_proc_RapProjectTime', '@UserSign int,@HostName nvarchar(128),@RapTimeId int');
