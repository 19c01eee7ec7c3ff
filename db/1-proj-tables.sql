-- Projects and the assignment of employees to projects for date ranges (open bound = NULL)
CREATE TABLE jop_apl_opro (
  ProjEntry int NOT NULL AUTO_INCREMENT PRIMARY KEY, ProjCode nvarchar(9) NULL UNIQUE, ProjName nvarchar(60) NOT NULL DEFAULT '',
  ProjStart date NULL, ProjStop date NULL, StatusId int NOT NULL DEFAULT -1, TradeId int NOT NULL DEFAULT -1,
  Note nvarchar(200) NOT NULL DEFAULT '', UserSign int NOT NULL DEFAULT 0, UpdateDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE jop_apl_opro_empl (
  ProjEntry int NOT NULL, EmplNum int NOT NULL, WorkFrom date NULL, WorkTo date NULL, MasterEmplNum int NOT NULL DEFAULT -1,
  UserSign int NOT NULL DEFAULT 0, UpdateDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (ProjEntry, EmplNum), KEY (EmplNum));
