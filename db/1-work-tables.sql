-- Work plan area: calendar (CalendarDayId 1 free / 2 working, HoliDay Y = free), plan and worked time per employee, project and day
-- (WorkDayId/WorkDayIdAkcp = dictionary 11; WorkDayAkcp Y = worked time entered), change history, approved month cards (closed),
-- daily analysis of past days (NoEntry Y = working day without entry), grid view state, configuration (IconPath)
CREATE TABLE jop_apl_conf (ConfId int NOT NULL PRIMARY KEY, IconPath nvarchar(255) NULL, LastDayAnalize date NULL);
CREATE TABLE jop_apl_cale (
  DayDate date NOT NULL PRIMARY KEY, Year int NOT NULL, Month int NOT NULL, DayWeek int NOT NULL,
  CalendarDayId int NOT NULL DEFAULT 2, HoliDay char(1) NOT NULL DEFAULT 'N', Description nvarchar(50) NULL,
  UserSign int NOT NULL DEFAULT 0, DateMod datetime NULL, KEY (Year, Month));
CREATE TABLE jop_apl_work_plan (
  EmplNum int NOT NULL, ProjEntry int NOT NULL, DayDate date NOT NULL,
  WorkTimePlan double NOT NULL DEFAULT 0, WorkDayId int NOT NULL DEFAULT 0, NotePlan nvarchar(50) NULL,
  WorkValId int NOT NULL DEFAULT -1, MasterEmplNum int NOT NULL DEFAULT -1,
  WorkTimeBlock char(1) NOT NULL DEFAULT 'N', WorkIdBlock char(1) NOT NULL DEFAULT 'N',
  UserSignPlan int NOT NULL DEFAULT 0, DatePlan datetime NULL,
  WorkTimeAkcp double NOT NULL DEFAULT 0, WorkDayIdAkcp int NOT NULL DEFAULT 0, NoteAkcp nvarchar(50) NULL,
  WorkDayAkcp char(1) NOT NULL DEFAULT 'N', EmplNumAkcp int NOT NULL DEFAULT 0, DateAkcp datetime NULL,
  WorkTimeCorect char(1) NOT NULL DEFAULT 'N', WorkDayIdCorect char(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (EmplNum, ProjEntry, DayDate), KEY (DayDate));
CREATE TABLE jop_apl_work_plan_arch (
  ArchId int NOT NULL AUTO_INCREMENT PRIMARY KEY, FormType varchar(30) NOT NULL,
  EmplNum int NOT NULL, ProjEntry int NOT NULL, DayDate date NOT NULL,
  WorkHour double NOT NULL DEFAULT 0, WorkDayId int NOT NULL DEFAULT 0, Note nvarchar(50) NULL,
  UserSign int NOT NULL DEFAULT 0, DateMod datetime NOT NULL, KEY (EmplNum, ProjEntry, DayDate));
CREATE TABLE jop_apl_work_card_month (
  EmplNum int NOT NULL, Year int NOT NULL, Month int NOT NULL, Akcept char(1) NOT NULL DEFAULT 'Y',
  UserSign int NOT NULL DEFAULT 0, DateAkcept datetime NULL, PRIMARY KEY (EmplNum, Year, Month));
CREATE TABLE jop_apl_work_day (
  EmplNum int NOT NULL, DayDate date NOT NULL, HourPlan double NOT NULL DEFAULT 0, HourWork double NOT NULL DEFAULT 0,
  NoEntry char(1) NOT NULL DEFAULT 'N', DateCalc datetime NULL, PRIMARY KEY (EmplNum, DayDate));
CREATE TABLE jop_apl_work_plan_conf (
  EmplNum int NOT NULL, FormType varchar(30) NOT NULL, ShowWeek char(1) NOT NULL DEFAULT 'Y', ActualDay char(1) NOT NULL DEFAULT 'Y',
  DayFirst date NULL, DayLast date NULL, PRIMARY KEY (EmplNum, FormType));
