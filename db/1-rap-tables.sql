-- Reports: report list (+ second name), saved report groups, each report's header (rpt_o_nag_*) and lines (rpt_o_lin_*)
CREATE TABLE rap_jop_RaportList (ID int AUTO_INCREMENT PRIMARY KEY, RaportName varchar(100) NOT NULL UNIQUE,
  FilePathRaport nvarchar(255) NOT NULL DEFAULT '', FilePathRaportOut nvarchar(255) NOT NULL DEFAULT '', RaportNameOut nvarchar(255) NOT NULL DEFAULT '');
CREATE VIEW rap_zenvitix_RaportList AS SELECT ID, RaportName, FilePathRaport, FilePathRaportOut, RaportNameOut FROM rap_jop_RaportList;
CREATE TABLE jop_apl_rap_group (UserSign int NOT NULL, EmplOrProj char(1) NOT NULL, KeyId int NOT NULL, PRIMARY KEY (UserSign, EmplOrProj, KeyId));
-- headers: one row per report holding its procedure and the values of the last run
CREATE TABLE rpt_o_nag_WorkTimeMonth (ProcName varchar(100) NOT NULL, ProcParam varchar(255) NOT NULL, UserSign int NOT NULL DEFAULT 0,
  EmplNum int NOT NULL DEFAULT 0, EmplName nvarchar(80) NOT NULL DEFAULT '', Year int NOT NULL DEFAULT 0, Month int NOT NULL DEFAULT 0,
  FormType nvarchar(30) NOT NULL DEFAULT '', HoursPlan double NOT NULL DEFAULT 0, HoursWork double NOT NULL DEFAULT 0);
CREATE TABLE rpt_o_nag_RapWorkTimeMonth (ProcName varchar(100) NOT NULL, ProcParam varchar(255) NOT NULL, UserSign int NOT NULL DEFAULT 0,
  Year int NOT NULL DEFAULT 0, EmplNum int NOT NULL DEFAULT 0, EmplName nvarchar(80) NOT NULL DEFAULT '', NoAkcept char(1) NOT NULL DEFAULT 'N');
CREATE TABLE rpt_o_nag_RapWorkTime (ProcName varchar(100) NOT NULL, ProcParam varchar(255) NOT NULL, UserSign int NOT NULL DEFAULT 0,
  EmplNum int NOT NULL DEFAULT 0, EmplName nvarchar(80) NOT NULL DEFAULT '', DateFrom nvarchar(10) NOT NULL DEFAULT '',
  DateTo nvarchar(10) NOT NULL DEFAULT '', HoursPlan double NOT NULL DEFAULT 0, HoursWork double NOT NULL DEFAULT 0);
CREATE TABLE rpt_o_nag_RapWorkTimeNoAkcept (ProcName varchar(100) NOT NULL, ProcParam varchar(255) NOT NULL, UserSign int NOT NULL DEFAULT 0,
  EmplNum int NOT NULL DEFAULT 0, EmplName nvarchar(80) NOT NULL DEFAULT '', Day int NOT NULL DEFAULT 0);
CREATE TABLE rpt_o_nag_RapProjectTime (ProcName varchar(100) NOT NULL, ProcParam varchar(255) NOT NULL, UserSign int NOT NULL DEFAULT 0,
  HostName nvarchar(128) NOT NULL DEFAULT '', RapTimeId int NOT NULL DEFAULT 0, HoursWork double NOT NULL DEFAULT 0);
-- lines, by the user (and run) they were computed for
CREATE TABLE rpt_o_lin_WorkTimeMonth (UserSign int NOT NULL, LineNum int NOT NULL, ProjCode nvarchar(9) NOT NULL DEFAULT '',
  ProjName nvarchar(60) NOT NULL DEFAULT '', DayDate date NOT NULL, Hours double NOT NULL DEFAULT 0, DayType nvarchar(255) NOT NULL DEFAULT '',
  Note nvarchar(50) NOT NULL DEFAULT '', PRIMARY KEY (UserSign, LineNum));
CREATE TABLE rpt_o_lin_RapWorkTimeMonth (UserSign int NOT NULL, LineNum int NOT NULL, EmplNum int NOT NULL, EmplName nvarchar(80) NOT NULL,
  Year int NOT NULL, Month int NOT NULL, HoursPlan double NOT NULL, HoursWork double NOT NULL, DaysMissing int NOT NULL,
  Akcept char(1) NOT NULL, PRIMARY KEY (UserSign, LineNum));
CREATE TABLE rpt_o_lin_RapWorkTime (UserSign int NOT NULL, LineNum int NOT NULL, EmplNum int NOT NULL, EmplName nvarchar(80) NOT NULL,
  DayDate date NOT NULL, ProjEntry int NOT NULL, ProjCode nvarchar(9) NOT NULL DEFAULT '', ProjName nvarchar(60) NOT NULL DEFAULT '',
  HoursPlan double NOT NULL, HoursWork double NOT NULL, WorkDayId int NOT NULL, DayType nvarchar(255) NOT NULL DEFAULT '',
  Note nvarchar(50) NOT NULL DEFAULT '', Closed char(1) NOT NULL, PRIMARY KEY (UserSign, LineNum));
CREATE TABLE rpt_o_lin_RapWorkTimeNoAkcept (UserSign int NOT NULL, LineNum int NOT NULL, EmplNum int NOT NULL, EmplName nvarchar(80) NOT NULL,
  Year int NOT NULL, Month int NOT NULL, DaysMissing int NOT NULL, FirstDay date NOT NULL, LastDay date NOT NULL, PRIMARY KEY (UserSign, LineNum));
CREATE TABLE rpt_o_lin_RapProjectTime (UserSign int NOT NULL, HostName nvarchar(128) NOT NULL DEFAULT '', RapTimeId int NOT NULL,
  LineNum int NOT NULL, ProjEntry int NOT NULL, ProjCode nvarchar(9) NOT NULL DEFAULT '', ProjName nvarchar(60) NOT NULL DEFAULT '',
  EmplNum int NOT NULL, EmplName nvarchar(80) NOT NULL DEFAULT '', HoursPlan double NOT NULL, HoursWork double NOT NULL, DayType int NOT NULL,
  PRIMARY KEY (UserSign, RapTimeId, LineNum));
-- the Excel definitions read the same data
CREATE VIEW rpt_o_nag_WorkTimeMonthXLS AS SELECT * FROM rpt_o_nag_WorkTimeMonth;
CREATE VIEW rpt_o_nag_RapWorkTimeMonthXLS AS SELECT * FROM rpt_o_nag_RapWorkTimeMonth;
CREATE VIEW rpt_o_nag_RapWorkTimeXLS AS SELECT * FROM rpt_o_nag_RapWorkTime;
CREATE VIEW rpt_o_nag_RapWorkTimeNoAkceptXLS AS SELECT * FROM rpt_o_nag_RapWorkTimeNoAkcept;
CREATE VIEW rpt_o_nag_RapProjectTimeXLS AS SELECT * FROM rpt_o_nag_RapProjectTime;
CREATE VIEW rpt_o_lin_WorkTimeMonthXLS AS SELECT * FROM rpt_o_lin_WorkTimeMonth;
CREATE VIEW rpt_o_lin_RapWorkTimeMonthXLS AS SELECT * FROM rpt_o_lin_RapWorkTimeMonth;
CREATE VIEW rpt_o_lin_RapWorkTimeXLS AS SELECT * FROM rpt_o_lin_RapWorkTime;
CREATE VIEW rpt_o_lin_RapWorkTimeNoAkceptXLS AS SELECT * FROM rpt_o_lin_RapWorkTimeNoAkcept;
CREATE VIEW rpt_o_lin_RapProjectTimeXLS AS SELECT * FROM rpt_o_lin_RapProjectTime;
