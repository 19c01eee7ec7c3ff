-- Employees: employee table (+ view zenvitix_apl_empl), work configuration, moves, extra hours, list filters, list report rows
CREATE TABLE jop_apl_empl (
  EmplNum int NOT NULL PRIMARY KEY, EmplId nvarchar(4) NOT NULL UNIQUE,
  FirstName nvarchar(30) NOT NULL DEFAULT '', SurName nvarchar(30) NOT NULL DEFAULT '', PersonalNum nvarchar(12) NOT NULL DEFAULT '',
  WorkStart date NULL, WorkStop date NULL,
  StatusId int NOT NULL DEFAULT -1, GroupId int NOT NULL DEFAULT -1, SectionId int NOT NULL DEFAULT -1, PositionId int NOT NULL DEFAULT -1,
  MasterEmplNum int NOT NULL DEFAULT -1, WorkTimeId int NOT NULL DEFAULT -1,
  Street nvarchar(40) NOT NULL DEFAULT '', Block nvarchar(15) NOT NULL DEFAULT '', ZipCode nvarchar(15) NOT NULL DEFAULT '',
  City nvarchar(40) NOT NULL DEFAULT '', County nvarchar(40) NOT NULL DEFAULT '',
  ProvinceId int NOT NULL DEFAULT -1, CountryId int NOT NULL DEFAULT -1, NoteAdress nvarchar(500) NOT NULL DEFAULT '',
  Phone1 nvarchar(30) NOT NULL DEFAULT '', Phone2 nvarchar(30) NOT NULL DEFAULT '', MobPhone1 nvarchar(30) NOT NULL DEFAULT '',
  MobPhone2 nvarchar(30) NOT NULL DEFAULT '', Fax nvarchar(30) NOT NULL DEFAULT '',
  Mail1 nvarchar(50) NOT NULL DEFAULT '', Mail2 nvarchar(50) NOT NULL DEFAULT '', Web nvarchar(50) NOT NULL DEFAULT '',
  NoteContact nvarchar(500) NOT NULL DEFAULT '', PicEmpl nvarchar(255) NOT NULL DEFAULT '', NoteEmpl nvarchar(500) NOT NULL DEFAULT '',
  LoginEmpl char(1) NOT NULL DEFAULT 'N', SuperEmpl char(1) NOT NULL DEFAULT 'N',
  LoginStr nvarchar(15) NOT NULL DEFAULT '', PassStr nvarchar(15) NOT NULL DEFAULT '',
  LoginHost char(1) NOT NULL DEFAULT 'N', LoginHostStr nvarchar(50) NOT NULL DEFAULT '',
  RatingAvg float NOT NULL DEFAULT 0, CostHourWork float NOT NULL DEFAULT 0,
  RightsId int NOT NULL DEFAULT 2, MasterEmplNumUnder int NOT NULL DEFAULT -1,
  UserSign int NOT NULL DEFAULT 0, UpdateDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);
CREATE VIEW zenvitix_apl_empl AS SELECT * FROM jop_apl_empl;
CREATE TABLE jop_apl_empl_conf (
  EmplNum int NOT NULL PRIMARY KEY,
  WorkTimePlanDay int NOT NULL DEFAULT -1, WorkTimePlanMonth int NOT NULL DEFAULT -1,
  WorkTimeCalcDay int NOT NULL DEFAULT -1, WorkTimeCalcMonth int NOT NULL DEFAULT -1,
  ExtraHaurOverDay int NOT NULL DEFAULT -1, ExtraHaurOverMonth int NOT NULL DEFAULT -1,
  WorkValIdDay int NOT NULL DEFAULT -1, WorkValIdMonth int NOT NULL DEFAULT -1,
  CalcHalfHour char(1) NOT NULL DEFAULT 'N', BlockSaturday char(1) NOT NULL DEFAULT 'N', BlockSunDay char(1) NOT NULL DEFAULT 'N',
  BlockHoliday char(1) NOT NULL DEFAULT 'N', FreeDayOnCalendar char(1) NOT NULL DEFAULT 'N', WorkValidMonthPlan char(1) NOT NULL DEFAULT 'N',
  BlocWorkTime char(1) NOT NULL DEFAULT 'N', BlocWorkPlan char(1) NOT NULL DEFAULT 'N'
);
-- day-by-day delegation of an employee to another superior
CREATE TABLE jop_apl_empl_move (
  EmplNum int NOT NULL, DayDate date NOT NULL, MasterEmplNumMove int NOT NULL, DescMove nvarchar(50) NOT NULL DEFAULT '',
  UserSign int NOT NULL DEFAULT 0, CreateDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (EmplNum, DayDate)
);
-- overtime per employee and day (Status O open / C settled under DocNum)
CREATE TABLE jop_apl_empl_extra_hour (
  EmplNum int NOT NULL, DayDate date NOT NULL, ExtraHour float NOT NULL DEFAULT 0, Status char(1) NOT NULL DEFAULT 'O',
  DocNum nvarchar(16) NOT NULL DEFAULT '', PRIMARY KEY (EmplNum, DayDate)
);
CREATE TABLE jop_apl_empl_extra_hour_doc (
  DocNum nvarchar(16) NOT NULL PRIMARY KEY, EmplNum int NOT NULL, DocDate date NULL, DocDesc nvarchar(50) NOT NULL DEFAULT '',
  ExtraHour float NOT NULL DEFAULT 0, ExtraHourPlan char(1) NOT NULL DEFAULT 'N', UserSign int NOT NULL DEFAULT 0,
  CreateDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);
-- saved filters of the employee list per user
CREATE TABLE jop_apl_empl_list_param (
  UserSign int NOT NULL PRIMARY KEY, SectionId int NOT NULL, GroupId int NOT NULL, StatusId int NOT NULL, WorkTimeId int NOT NULL,
  PositionId int NOT NULL, MasterEmplNum int NOT NULL, WorkStart nvarchar(10) NOT NULL DEFAULT '', WorkStop nvarchar(10) NOT NULL DEFAULT '',
  LogActive char(1) NOT NULL DEFAULT 'N', RightsId int NOT NULL, SuperEmpl char(1) NOT NULL DEFAULT 'N'
);
-- employee list rows kept for the EmplList report (by user, host and listing key)
CREATE TABLE jop_apl_empl_list_rap (
  UserSign int NOT NULL, HostName nvarchar(128) NOT NULL DEFAULT '', RapTimeId int NOT NULL, LineNum int NOT NULL,
  EmplNum int NOT NULL, EmplId nvarchar(4) NOT NULL, SurName nvarchar(30) NOT NULL, FirstName nvarchar(30) NOT NULL,
  StatusName nvarchar(255) NOT NULL DEFAULT '', SectionName nvarchar(255) NOT NULL DEFAULT '', PositionName nvarchar(255) NOT NULL DEFAULT '',
  GroupName nvarchar(255) NOT NULL DEFAULT '', WorkStart nvarchar(10) NOT NULL DEFAULT '', WorkStop nvarchar(10) NOT NULL DEFAULT '',
  MasterName nvarchar(61) NOT NULL DEFAULT '', CreateDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (UserSign, RapTimeId, LineNum)
);
