-- Dictionaries: the list of dictionaries and one table holding all their records
CREATE TABLE jop_apl_dict (
  DictId int NOT NULL PRIMARY KEY, DictName nvarchar(50) NOT NULL, TableName nvarchar(50) NOT NULL DEFAULT 'jop_apl_dict_detal',
  SQLGrid nvarchar(1000) NOT NULL, DictLabel_1 nvarchar(50) NOT NULL DEFAULT '', DictTextLeft_1 int NOT NULL DEFAULT 0,
  DictTextLen_1 int NOT NULL DEFAULT 50);
CREATE TABLE jop_apl_dict_detal (
  DictId int NOT NULL, DictKeyDetal int NOT NULL, DictData nvarchar(255) NOT NULL, DictActiv char(1) NOT NULL DEFAULT 'Y',
  WorkSymbol varchar(6) NOT NULL DEFAULT '', WorkHour int NOT NULL DEFAULT 0, WorkDayIdShort varchar(2) NOT NULL DEFAULT '',
  WorkDayIdDesc varchar(15) NOT NULL DEFAULT '', PRIMARY KEY (DictId, DictKeyDetal));
