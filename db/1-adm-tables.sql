-- Administration: history of superior replacements
CREATE TABLE jop_apl_adm_user_log (
  LogId int NOT NULL AUTO_INCREMENT PRIMARY KEY, EmplNumMasterFrom int NOT NULL, EmplNumMasterTo int NOT NULL,
  EmplCount int NOT NULL DEFAULT 0, Note nvarchar(50) NOT NULL DEFAULT '', UserSign int NOT NULL DEFAULT 0,
  LogDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP);
