-- Projects, project search, project -> employees (planned days in jop_apl_work_plan, ranges in jop_apl_opro_empl)
DELIMITER $$
-- the range of an assignment follows its planned days; no days left -> no assignment
CREATE PROCEDURE jop_apl_proj_empl_sync(pProj int, pEmpl int, pMaster int)
BEGIN
  DELETE FROM jop_apl_opro_empl WHERE ProjEntry = pProj AND EmplNum = pEmpl;
  INSERT INTO jop_apl_opro_empl (ProjEntry, EmplNum, WorkFrom, WorkTo, MasterEmplNum)
  SELECT pProj, pEmpl, min(w.DayDate), max(w.DayDate),
    ifnull(pMaster, (SELECT w2.MasterEmplNum FROM jop_apl_work_plan w2 WHERE w2.ProjEntry = pProj AND w2.EmplNum = pEmpl ORDER BY w2.DayDate DESC LIMIT 1))
  FROM jop_apl_work_plan w WHERE w.ProjEntry = pProj AND w.EmplNum = pEmpl HAVING count(*) > 0;
END$$
CREATE PROCEDURE jop_apl_cmb_project(pCtl varchar(50), pMode varchar(10))
  CALL jop_apl_dict_cmb(CASE pCtl WHEN 'dtcTradeId' THEN 10 WHEN 'dtcGroupId' THEN 2 WHEN 'dtcStatusId' THEN 9 ELSE 0 END)$$
CREATE PROCEDURE jop_apl_cmb_project_serch(pCtl varchar(50), pFather int)
  CALL jop_apl_dict_cmb(CASE pCtl WHEN 'dtcTradeId' THEN 10 WHEN 'dtcStatusId' THEN 9 ELSE 0 END)$$
CREATE PROCEDURE jop_apl_SaveDataProject(Operation char(1), ProjEntry int, ProjCode nvarchar(9), ProjName nvarchar(60), ProjStart nvarchar(30),
  ProjStop nvarchar(30), StatusId int, TradeId int, Note nvarchar(200), UserSign int, OUT ErrDesc nvarchar(255), OUT ProjEntryNew int)
proc: BEGIN
  DECLARE dStart date DEFAULT jop_apl_fn_empl_date(ProjStart);
  DECLARE dStop date DEFAULT jop_apl_fn_empl_date(ProjStop);
  SET ErrDesc = '', ProjEntryNew = ifnull(ProjEntry, -1), ProjCode = trim(ifnull(ProjCode, '')), ProjName = trim(ifnull(ProjName, ''));
  IF Operation = 'U' THEN
    IF NOT EXISTS (SELECT 1 FROM jop_apl_opro o WHERE o.ProjEntry = ProjEntry) THEN
      SET @RETURN_VALUE = -1, ErrDesc = 'Nie odnaleziono projektu do zapisu'; LEAVE proc;
    END IF;
  ELSEIF Operation <> 'A' THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Nieznana operacja'; LEAVE proc;
  END IF;
  IF ProjCode = '' THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak numeru projektu'; LEAVE proc; END IF;
  IF ProjName = '' THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak nazwy projektu'; LEAVE proc; END IF;
  IF ifnull(StatusId, 0) <= 0 THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak statusu projektu'; LEAVE proc; END IF;
  IF EXISTS (SELECT 1 FROM jop_apl_opro o WHERE o.ProjCode = ProjCode AND (Operation = 'A' OR o.ProjEntry <> ProjEntry)) THEN
    SET @RETURN_VALUE = -1, ErrDesc = concat('Projekt o numerze ', ProjCode, ' już istnieje'); LEAVE proc;
  END IF;
  IF dStart > dStop THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Data rozpoczęcia projektu jest późniejsza niż data zakończenia'; LEAVE proc;
  END IF;
  IF Operation = 'A' THEN
    INSERT INTO jop_apl_opro (ProjCode, ProjName, ProjStart, ProjStop, StatusId, TradeId, Note, UserSign)
    VALUES (ProjCode, ProjName, dStart, dStop, StatusId, ifnull(TradeId, -1), ifnull(Note, ''), ifnull(UserSign, 0));
    SET ProjEntryNew = last_insert_id();
  ELSE
    UPDATE jop_apl_opro o SET o.ProjCode = ProjCode, o.ProjName = ProjName, o.ProjStart = dStart, o.ProjStop = dStop, o.StatusId = StatusId,
      o.TradeId = ifnull(TradeId, -1), o.Note = ifnull(Note, ''), o.UserSign = ifnull(UserSign, 0), o.UpdateDate = now()
    WHERE o.ProjEntry = ProjEntry;
  END IF;
END$$
CREATE PROCEDURE jop_apl_SerchProject(ProjEntry int, SerchStat char(1), OUT ErrDesc nvarchar(500), OUT ProjEntryNew int)
BEGIN
  DECLARE n int;
  SET ErrDesc = '', ProjEntry = ifnull(ProjEntry, -1);
  SET n = CASE WHEN SerchStat = 'F' OR (SerchStat = 'N' AND ProjEntry <= 0) THEN (SELECT min(o.ProjEntry) FROM jop_apl_opro o)
               WHEN SerchStat = 'L' OR (SerchStat = 'B' AND ProjEntry <= 0) THEN (SELECT max(o.ProjEntry) FROM jop_apl_opro o)
               WHEN SerchStat = 'N' THEN (SELECT min(o.ProjEntry) FROM jop_apl_opro o WHERE o.ProjEntry > ProjEntry)
               WHEN SerchStat = 'B' THEN (SELECT max(o.ProjEntry) FROM jop_apl_opro o WHERE o.ProjEntry < ProjEntry) END;
  IF n IS NULL AND ProjEntry > 0 AND SerchStat IN ('N', 'B') AND EXISTS (SELECT 1 FROM jop_apl_opro o WHERE o.ProjEntry = ProjEntry) THEN
    SET n = ProjEntry, @RETURN_VALUE = 1,
        ErrDesc = IF(SerchStat = 'N', 'To jest ostatni projekt', 'To jest pierwszy projekt');
  END IF;
  SET ProjEntryNew = ifnull(n, -1);
END$$
CREATE PROCEDURE jop_apl_GetDataProject(pProj int)
  SELECT ProjCode, ProjName, StatusId, ifnull(date_format(ProjStart, '%Y-%m-%d'), '') AS ProjStart,
    ifnull(date_format(ProjStop, '%Y-%m-%d'), '') AS ProjStop, TradeId, Note
  FROM jop_apl_opro WHERE ProjEntry = pProj$$
CREATE PROCEDURE jop_apl_grd_project_serch(pCol int, pKey nvarchar(100), pAll varchar(4), pStart varchar(40), pStop varchar(40), pStatus int, pTrade int)
BEGIN
  DECLARE dStart date DEFAULT jop_apl_fn_empl_date(pStart);
  DECLARE dStop date DEFAULT jop_apl_fn_empl_date(pStop);
  DECLARE k nvarchar(110) DEFAULT concat(IF(pAll = 'Y', '%', ''), ifnull(pKey, ''), '%');
  SELECT o.ProjCode AS `Numer projektu;ProjCode:90:0:S`, o.ProjName AS `Nazwa projektu;ProjName:220:0:S`,
    ifnull(date_format(o.ProjStart, '%Y-%m-%d'), '') AS `Rozpoczęcie;ProjStart:80:2:D`,
    ifnull(date_format(o.ProjStop, '%Y-%m-%d'), '') AS `Zakończenie;ProjStop:80:2:D`,
    jop_apl_fn_empl_dict(9, o.StatusId) AS `Status;StatusId:100:0:S`, jop_apl_fn_empl_dict(10, o.TradeId) AS `Branża;TradeId:100:0:S`,
    o.ProjEntry AS `Id;ProjEntry:0:0:K`, o.ProjCode AS `Kod;ProjCodeKey:0:0:K`
  FROM jop_apl_opro o
  WHERE (pCol NOT IN (1, 2) OR (pCol = 1 AND o.ProjCode LIKE k) OR (pCol = 2 AND o.ProjName LIKE k))
    AND (ifnull(pStatus, 0) <= 0 OR o.StatusId = pStatus) AND (ifnull(pTrade, 0) <= 0 OR o.TradeId = pTrade)
    AND (dStart IS NULL OR o.ProjStop IS NULL OR o.ProjStop >= dStart) AND (dStop IS NULL OR o.ProjStart IS NULL OR o.ProjStart <= dStop)
  ORDER BY CASE pCol WHEN 2 THEN o.ProjName WHEN 3 THEN ifnull(o.ProjStart, '') WHEN 4 THEN ifnull(o.ProjStop, '')
    WHEN 5 THEN jop_apl_fn_empl_dict(9, o.StatusId) WHEN 6 THEN jop_apl_fn_empl_dict(10, o.TradeId) ELSE o.ProjCode END, o.ProjCode;
END$$
-- planned days of a project: the trailing columns WorkDayId, DayDate, O/C, EmplNum, ProjEntry are read by position
CREATE PROCEDURE jop_apl_proj_days(pProj int, pEmpl int, pGroup int, pFrom date, pTo date, pUser int)
  SELECT e.EmplId AS `Nr;EmplId:45:0:S`, concat(e.SurName, ' ', e.FirstName) AS `Pracownik;EmplName:170:0:S`,
    date_format(w.DayDate, '%Y-%m-%d') AS `Dzień;DayDate:80:2:D`, jop_apl_fn_empl_dict(11, w.WorkDayId) AS `Status dnia;WorkDayName:110:0:S`,
    w.WorkTimePlan AS `Godziny;WorkTimePlan:55:1:Q`, jop_apl_fn_empl_name(w.MasterEmplNum) AS `Kierownik;MasterEmplNum:150:0:S`,
    w.WorkDayId AS `WorkDayId;WorkDayId:0:0:K`, date_format(w.DayDate, '%Y-%m-%d') AS `Data;DayDateKey:0:0:K`,
    IF(w.DayDate >= curdate(), 'O', 'C') AS `Stan;RowState:0:0:K`, w.EmplNum AS `EmplNum;EmplNum:0:0:K`, w.ProjEntry AS `ProjEntry;ProjEntry:0:0:K`
  FROM jop_apl_work_plan w JOIN jop_apl_empl e ON e.EmplNum = w.EmplNum
  WHERE w.ProjEntry = pProj AND (pEmpl <= 0 OR w.EmplNum = pEmpl OR w.MasterEmplNum = pEmpl) AND (pGroup <= 0 OR e.GroupId = pGroup)
    AND (pFrom IS NULL OR w.DayDate >= pFrom) AND (pTo IS NULL OR w.DayDate <= pTo)
    AND (pUser <= 0 OR w.EmplNum = pUser OR EXISTS (SELECT 1 FROM jop_apl_empl u WHERE u.EmplNum = pUser
      AND (u.RightsId = 3 OR u.SuperEmpl = 'Y' OR e.MasterEmplNum = pUser OR w.MasterEmplNum = pUser)))
  ORDER BY w.DayDate, e.SurName, e.FirstName$$
CREATE PROCEDURE jop_apl_grd_project_employee(pCol int, pProj int, pGroup int, pDay varchar(40), pUser int)
  CALL jop_apl_proj_days(pProj, -1, ifnull(pGroup, -1), jop_apl_fn_empl_date(pDay), jop_apl_fn_empl_date(pDay), ifnull(pUser, 0))$$
CREATE PROCEDURE jop_apl_grd_project_employee_edit(pCol int, pProj int, pEmpl int, pFrom varchar(40), pTo varchar(40), pUser int)
  CALL jop_apl_proj_days(pProj, ifnull(pEmpl, -1), -1, jop_apl_fn_empl_date(pFrom), jop_apl_fn_empl_date(pTo), ifnull(pUser, 0))$$
CREATE PROCEDURE jop_apl_cmb_project_employee(pCtl varchar(50), pMode varchar(10), pProj int, pOnlyMaster varchar(4), pFrom varchar(40),
  pTo varchar(40), pEmpl int, pUser int)
BEGIN
  DECLARE dFrom date DEFAULT jop_apl_fn_empl_date(pFrom);
  DECLARE dTo date DEFAULT jop_apl_fn_empl_date(pTo);
  IF pCtl = 'dtcWorkDayId' THEN CALL jop_apl_dict_cmb(11);
  ELSEIF pCtl = 'dtcWorkValId' THEN
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL SELECT 0, 'Kontrola planu' UNION ALL SELECT 1, 'Kontrola planu i nadgodzin';
  ELSE
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL
    (SELECT e.EmplNum, concat(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e
     WHERE CASE pCtl
       WHEN 'dtcEmplNum' THEN e.WorkStop IS NULL OR e.WorkStop >= curdate()
       -- the form fills the range-delete list only at load: it offers everyone, who has no days is told so
       WHEN 'dtcEmplNumDell' THEN e.WorkStop IS NULL OR e.WorkStop >= curdate() OR e.EmplNum IN (SELECT a.EmplNum FROM jop_apl_opro_empl a WHERE a.ProjEntry = pProj)
       WHEN 'dtcMasterEmplNum' THEN IF(pEmpl > 0, e.EmplNum IN (SELECT m.MasterEmplNum FROM jop_apl_empl m WHERE m.EmplNum = pEmpl
           UNION SELECT m.MasterEmplNumUnder FROM jop_apl_empl m WHERE m.EmplNum = pEmpl) OR (e.EmplNum = pEmpl AND e.GroupId = 2), e.GroupId = 2)
       WHEN 'dtcMasterEmplNumSerch' THEN e.EmplNum IN (SELECT IF(pOnlyMaster = 'Y', a.MasterEmplNum, a.EmplNum) FROM jop_apl_opro_empl a
           WHERE a.ProjEntry = pProj AND (dTo IS NULL OR a.WorkFrom IS NULL OR a.WorkFrom <= dTo) AND (dFrom IS NULL OR a.WorkTo IS NULL OR a.WorkTo >= dFrom))
       ELSE 0 END
     ORDER BY e.SurName, e.FirstName);
  END IF;
END$$
CREATE PROCEDURE jop_apl_AddProjectEmployee(ProjEntry int, EmplNum int, MasterEmplNum int, WorkFrom nvarchar(30), WorkTo nvarchar(30),
  UseProjData nvarchar(1), Inheritance nvarchar(1), WorkDayId int, WorkTimePlan double, WorkValId int, FreeDayOnCalendar nvarchar(1),
  FreeSaturDay nvarchar(1), FreeSunDay nvarchar(1), WorkDayIdBlock nvarchar(1), UserSign int, OUT ErrDesc nvarchar(255))
proc: BEGIN
  DECLARE dFrom date DEFAULT jop_apl_fn_empl_date(WorkFrom);
  DECLARE dTo date DEFAULT jop_apl_fn_empl_date(WorkTo);
  DECLARE pStart, pStop, d date;
  DECLARE n int DEFAULT 0;
  DECLARE h double;
  SET ErrDesc = '', WorkDayId = greatest(ifnull(WorkDayId, 0), 0);
  IF NOT EXISTS (SELECT 1 FROM jop_apl_opro o WHERE o.ProjEntry = ProjEntry) THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Brak projektu'; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM jop_apl_empl x WHERE x.EmplNum = EmplNum AND x.EmplNum > 0) THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Brak wybranego pracownika'; LEAVE proc;
  END IF;
  SELECT o.ProjStart, o.ProjStop INTO pStart, pStop FROM jop_apl_opro o WHERE o.ProjEntry = ProjEntry;
  IF UseProjData = 'Y' THEN SET dFrom = pStart, dTo = pStop; END IF;
  IF dFrom IS NULL OR dTo IS NULL THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak zakresu dat przypisania'; LEAVE proc; END IF;
  IF dFrom > dTo THEN SET @RETURN_VALUE = -1, ErrDesc = 'Data początkowa jest późniejsza niż data końcowa'; LEAVE proc; END IF;
  IF dFrom < pStart OR dTo > pStop THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Zakres dat wykracza poza okres trwania projektu'; LEAVE proc;
  END IF;
  SET dFrom = greatest(dFrom, curdate());
  IF dFrom > dTo THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak możliwości planowania dni przeszłych'; LEAVE proc; END IF;
  -- the employee, and with managerial inheritance his subordinates too
  CREATE OR REPLACE TEMPORARY TABLE tmp_proj_empl AS
    SELECT x.EmplNum AS E, IF(x.EmplNum = EmplNum, IF(MasterEmplNum > 0, MasterEmplNum, x.MasterEmplNum), EmplNum) AS M,
      ifnull((SELECT c.WorkTimePlanDay FROM jop_apl_empl_conf c WHERE c.EmplNum = x.EmplNum AND c.WorkTimePlanDay > 0), 8) AS H
    FROM jop_apl_empl x WHERE x.EmplNum = EmplNum OR (Inheritance = 'Y' AND x.MasterEmplNum = EmplNum AND x.EmplNum > 0);
  SET d = dFrom;
  WHILE d <= dTo DO
    IF NOT ((FreeDayOnCalendar = 'Y' AND EXISTS (SELECT 1 FROM jop_apl_cale c WHERE c.DayDate = d AND c.HoliDay = 'Y'))
         OR (FreeSaturDay = 'Y' AND dayofweek(d) = 7) OR (FreeSunDay = 'Y' AND dayofweek(d) = 1)) THEN
      INSERT INTO jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimePlan, WorkDayId, WorkValId, MasterEmplNum, WorkIdBlock, UserSignPlan, DatePlan)
      SELECT t.E, ProjEntry, d, IF(WorkDayId IN (1, 2, 3, 4, 6), 0, IF(WorkTimePlan > 0, WorkTimePlan, t.H)), WorkDayId, ifnull(WorkValId, -1), t.M,
        IF(WorkDayIdBlock = 'Y', 'Y', 'N'), ifnull(UserSign, 0), now()
      FROM tmp_proj_empl t
      ON DUPLICATE KEY UPDATE WorkTimePlan = VALUES(WorkTimePlan), WorkDayId = VALUES(WorkDayId), WorkValId = VALUES(WorkValId),
        MasterEmplNum = VALUES(MasterEmplNum), WorkIdBlock = VALUES(WorkIdBlock), UserSignPlan = VALUES(UserSignPlan), DatePlan = now();
      SET n = n + 1;
    END IF;
    SET d = d + INTERVAL 1 DAY;
  END WHILE;
  IF n = 0 THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak dni do zaplanowania w podanym zakresie'; LEAVE proc; END IF;
  FOR r IN (SELECT t.E, t.M FROM tmp_proj_empl t) DO CALL jop_apl_proj_empl_sync(ProjEntry, r.E, r.M); END FOR;
  DROP TEMPORARY TABLE tmp_proj_empl;
END$$
CREATE PROCEDURE jop_apl_DellProjectEmployee(ProjEntry int, EmplNum int, DayDate nvarchar(30), UserSign int, OUT ErrDesc nvarchar(255))
proc: BEGIN
  DECLARE d date DEFAULT jop_apl_fn_empl_date(DayDate);
  SET ErrDesc = '';
  IF d IS NULL OR NOT EXISTS (SELECT 1 FROM jop_apl_work_plan w WHERE w.ProjEntry = ProjEntry AND w.EmplNum = EmplNum AND w.DayDate = d) THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Brak wybranego dnia do usunięcia'; LEAVE proc;
  END IF;
  IF d < curdate() THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak możliwości usunięcia dnia przeszłego'; LEAVE proc; END IF;
  DELETE w FROM jop_apl_work_plan w WHERE w.ProjEntry = ProjEntry AND w.EmplNum = EmplNum AND w.DayDate = d;
  CALL jop_apl_proj_empl_sync(ProjEntry, EmplNum, NULL);
END$$
CREATE PROCEDURE jop_apl_DellAllProjectEmployee(ProjEntry int, EmplNum int, WorkFromDell nvarchar(30), WorkToDell nvarchar(30), UserSign int,
  OUT ErrDesc nvarchar(255))
proc: BEGIN
  DECLARE dFrom date DEFAULT greatest(ifnull(jop_apl_fn_empl_date(WorkFromDell), curdate()), curdate());
  DECLARE dTo date DEFAULT jop_apl_fn_empl_date(WorkToDell);
  SET ErrDesc = '';
  IF ifnull(EmplNum, 0) <= 0 THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak wybranego pracownika'; LEAVE proc; END IF;
  DELETE w FROM jop_apl_work_plan w
  WHERE w.ProjEntry = ProjEntry AND w.EmplNum = EmplNum AND w.DayDate >= dFrom AND (dTo IS NULL OR w.DayDate <= dTo);
  IF row_count() = 0 THEN SET @RETURN_VALUE = -1, ErrDesc = 'Brak dni do usunięcia w podanym zakresie'; LEAVE proc; END IF;
  CALL jop_apl_proj_empl_sync(ProjEntry, EmplNum, NULL);
END$$
CREATE PROCEDURE jop_apl_GetDataDellProject(pProj int, pEmpl int, pUser int)
  SELECT IF(count(*) = 0, 1, 0) AS ErrNum, IF(count(*) = 0, 'Brak dni do usunięcia dla wybranego pracownika', '') AS ErrDesc,
    ifnull(date_format(min(w.DayDate), '%Y-%m-%d'), '') AS DataFromDell, ifnull(date_format(max(w.DayDate), '%Y-%m-%d'), '') AS DataToDell
  FROM jop_apl_work_plan w WHERE w.ProjEntry = pProj AND w.EmplNum = pEmpl AND w.DayDate >= curdate()$$
DELIMITER ;
