-- Reports: combo and list procedures of the report forms, saved groups, and the report procedures (rpt_o_ini_*, rpt_o_proc_*)
DELIMITER $$
-- missing days: past working days of an employee assigned to a project that day, with no worked time entered
CREATE VIEW rap_v_missing AS SELECT e.EmplNum, c.DayDate, c.Year, c.Month FROM jop_apl_cale c JOIN jop_apl_empl e
  WHERE c.DayDate < CURDATE() AND c.HoliDay = 'N' AND (e.WorkStart IS NULL OR e.WorkStart <= c.DayDate) AND (e.WorkStop IS NULL OR e.WorkStop >= c.DayDate)
    AND EXISTS (SELECT 1 FROM jop_apl_opro_empl a WHERE a.EmplNum = e.EmplNum AND COALESCE(a.WorkFrom, c.DayDate) <= c.DayDate AND COALESCE(a.WorkTo, c.DayDate) >= c.DayDate)
    AND NOT EXISTS (SELECT 1 FROM jop_apl_work_plan p WHERE p.EmplNum = e.EmplNum AND p.DayDate = c.DayDate AND p.WorkDayAkcp = 'Y')$$
CREATE PROCEDURE rap_cmb_empl(u int)
SELECT k AS EmplNum, n AS EmplName FROM (SELECT -1 AS k, '-Wybór-' AS n, 0 AS o UNION ALL
  SELECT EmplNum, CONCAT(SurName, ' ', FirstName, ' (', EmplId, ')'), 1 FROM jop_apl_empl WHERE EmplNum > 0 AND jop_apl_fn_empl_visable(u, EmplNum)) z ORDER BY o, n$$
CREATE PROCEDURE rap_cmb_dict(d int)
SELECT k AS DictKeyDetal, n AS DictData FROM (SELECT -1 AS k, '-Wybór-' AS n UNION ALL
  SELECT DictKeyDetal, DictData FROM jop_apl_dict_detal WHERE DictId = d AND DictActiv = 'Y') z ORDER BY k$$

-- frmRapWorkTime
CREATE PROCEDURE rap_fill_work_time(e int, dfrom varchar(40), dto varchar(40), u int)
BEGIN
  DECLARE f, t date;
  SET f = COALESCE(jop_apl_fn_empl_date(dfrom), (SELECT MIN(DayDate) FROM jop_apl_work_plan WHERE EmplNum = e OR e <= 0)),
      t = COALESCE(jop_apl_fn_empl_date(dto), (SELECT MAX(DayDate) FROM jop_apl_work_plan WHERE EmplNum = e OR e <= 0));
  DELETE FROM rpt_o_lin_RapWorkTime WHERE UserSign = u;
  INSERT INTO rpt_o_lin_RapWorkTime (UserSign, LineNum, EmplNum, EmplName, DayDate, ProjEntry, ProjCode, ProjName, HoursPlan, HoursWork, WorkDayId, DayType, Note, Closed)
  SELECT u, ROW_NUMBER() OVER (ORDER BY z.EmplName, z.EmplNum, z.DayDate, z.ProjCode), z.EmplNum, z.EmplName, z.DayDate, z.ProjEntry,
    z.ProjCode, z.ProjName, z.HoursPlan, z.HoursWork, z.WorkDayId, COALESCE(d.DictData, ''), z.Note, z.Closed FROM
  (SELECT x.EmplNum, x.EmplName, c.DayDate, COALESCE(w.ProjEntry, 0) AS ProjEntry, COALESCE(p.ProjCode, '') AS ProjCode, COALESCE(p.ProjName, '') AS ProjName,
    COALESCE(w.WorkTimePlan, 0) AS HoursPlan, COALESCE(w.WorkTimeAkcp, 0) AS HoursWork, CASE WHEN w.WorkDayAkcp = 'Y' THEN w.WorkDayIdAkcp
    WHEN w.WorkDayId IN (5, 6) THEN w.WorkDayId WHEN c.HoliDay = 'N' THEN -1 ELSE COALESCE(w.WorkDayId, 2) END AS WorkDayId,
    COALESCE(w.WorkDayId, 0) AS PlanDayId, COALESCE(IF(w.WorkDayAkcp = 'Y', w.NoteAkcp, w.NotePlan), '') AS Note, IF(m.EmplNum IS NULL, 'O', 'C') AS Closed
  FROM (SELECT EmplNum, jop_apl_fn_empl_name(EmplNum) AS EmplName FROM jop_apl_empl WHERE (EmplNum = e OR (e <= 0 AND EmplNum IN
         (SELECT EmplNum FROM jop_apl_work_plan WHERE DayDate BETWEEN f AND t))) AND jop_apl_fn_empl_visable(u, EmplNum)) x
  JOIN jop_apl_cale c ON c.DayDate BETWEEN f AND t
  LEFT JOIN jop_apl_work_plan w ON w.EmplNum = x.EmplNum AND w.DayDate = c.DayDate
  LEFT JOIN jop_apl_opro p ON p.ProjEntry = w.ProjEntry
  LEFT JOIN jop_apl_work_card_month m ON m.EmplNum = x.EmplNum AND m.Year = c.Year AND m.Month = c.Month AND m.Akcept = 'Y') z
  LEFT JOIN jop_apl_dict_detal d ON d.DictId = 11 AND d.DictKeyDetal = IF(z.WorkDayId = -1, z.PlanDayId, z.WorkDayId);
END$$
CREATE PROCEDURE jop_apl_cmb_rap_work_time(Item varchar(30), EmplNum int, UserSign int)
  CALL rap_cmb_empl(UserSign)$$
CREATE PROCEDURE jop_apl_grid_rap_work_time(EmplNum int, DateFrom varchar(40), DateTo varchar(40), UserSign int, List varchar(30), WorkTimeCalcDay varchar(1))
BEGIN
  CALL rap_fill_work_time(EmplNum, DateFrom, DateTo, UserSign);
  IF List = 'lstWorkTimeDetal' THEN
    SELECT EmplName AS `Pracownik;EmplName:150:0`, DayDate AS `Data;DayDate:80:0:D`, ProjCode AS `Projekt;ProjCode:70:0`,
      ProjName AS `Nazwa projektu;ProjName:160:0`, HoursPlan AS `Plan;HoursPlan:50:1`, HoursWork AS `Czas pracy;HoursWork:70:1`,
      DayType AS `Typ dnia;DayType:120:0`, Note AS `Opis;Note:150:0`, WorkDayId AS `WorkDayId;WorkDayId:0:0:K`, Closed AS `Stan;Closed:0:0:K`
    FROM rpt_o_lin_RapWorkTime WHERE rpt_o_lin_RapWorkTime.UserSign = UserSign AND ProjEntry > 0 ORDER BY LineNum;
  ELSE
    SELECT EmplName AS `Pracownik;EmplName:150:0`, DayDate AS `Data;DayDate:80:0:D`, ELT(WEEKDAY(DayDate) + 1, 'Pn', 'Wt', 'Śr', 'Cz', 'Pt', 'So', 'Nd') AS `Dzień;DayWeek:40:0`,
      SUM(HoursPlan) AS `Plan;HoursPlan:50:1`, SUM(HoursWork) AS `Czas pracy;HoursWork:70:1`, MAX(DayType) AS `Typ dnia;DayType:120:0`,
      MAX(WorkDayId) AS `WorkDayId;WorkDayId:0:0:K`, MAX(Closed) AS `Stan;Closed:0:0:K`
    FROM rpt_o_lin_RapWorkTime l WHERE l.UserSign = UserSign GROUP BY l.EmplNum, EmplName, DayDate ORDER BY MIN(LineNum);
  END IF;
END$$

-- frmRapWorkPlanMonth
CREATE PROCEDURE rap_fill_work_plan_month(y int, e int, noakc varchar(1), u int)
BEGIN
  DELETE FROM rpt_o_lin_RapWorkTimeMonth WHERE UserSign = u;
  INSERT INTO rpt_o_lin_RapWorkTimeMonth (UserSign, LineNum, EmplNum, EmplName, Year, Month, HoursPlan, HoursWork, DaysMissing, Akcept)
  SELECT u, ROW_NUMBER() OVER (ORDER BY jop_apl_fn_empl_name(v.EmplNum), v.EmplNum, v.Month), v.EmplNum, jop_apl_fn_empl_name(v.EmplNum), v.Year, v.Month,
    SUM(v.HoursPlan), SUM(v.HoursWork), SUM(v.Missing), IF(m.EmplNum IS NULL, 'N', 'Y')
  FROM (SELECT EmplNum, YEAR(DayDate) AS Year, MONTH(DayDate) AS Month, WorkTimePlan AS HoursPlan, WorkTimeAkcp AS HoursWork, 0 AS Missing
    FROM jop_apl_work_plan UNION ALL SELECT EmplNum, Year, Month, 0, 0, 1 FROM rap_v_missing) v LEFT JOIN jop_apl_work_card_month m ON m.EmplNum = v.EmplNum AND m.Year = v.Year AND m.Month = v.Month AND m.Akcept = 'Y'
  WHERE v.Year = y AND (v.EmplNum = e OR e <= 0) AND jop_apl_fn_empl_visable(u, v.EmplNum) AND (noakc <> 'Y' OR m.EmplNum IS NULL)
  GROUP BY v.EmplNum, v.Year, v.Month, m.EmplNum;
END$$
CREATE PROCEDURE jop_apl_cmb_rap_work_plan_month(Item varchar(30), EmplNum int, Year int, UserSign int)
BEGIN
  IF Item = 'dtcYear' THEN
    SELECT DISTINCT c.Year, CAST(c.Year AS char) AS YearName FROM jop_apl_cale c ORDER BY 1 DESC;
  ELSE
    CALL rap_cmb_empl(UserSign);
  END IF;
END$$
CREATE PROCEDURE jop_apl_grd_rap_work_plan_month(Year int, EmplNum int, NoAkcept varchar(1), UserSign int)
BEGIN
  CALL rap_fill_work_plan_month(Year, EmplNum, NoAkcept, UserSign);
  SELECT EmplName AS `Pracownik;EmplName:160:0`, CONCAT(l.Year, '-', LPAD(l.Month, 2, '0')) AS `Miesiąc;YearMonth:70:0`,
    HoursPlan AS `Plan;HoursPlan:60:1`, HoursWork AS `Czas pracy;HoursWork:70:1`, DaysMissing AS `Dni bez wpisu;DaysMissing:80:1`,
    IF(Akcept = 'Y', 'Tak', 'Nie') AS `Zatwierdzona;Akcept:80:2`, l.Month AS `Month;Month:0:0:K`, l.Year AS `Year;Year:0:0:K`
  FROM rpt_o_lin_RapWorkTimeMonth l WHERE l.UserSign = UserSign ORDER BY LineNum;
END$$

-- frmRapWorkTimeNoAkcept
CREATE PROCEDURE rap_fill_no_akcept(e int, dd int, u int)
BEGIN
  DELETE FROM rpt_o_lin_RapWorkTimeNoAkcept WHERE UserSign = u;
  INSERT INTO rpt_o_lin_RapWorkTimeNoAkcept (UserSign, LineNum, EmplNum, EmplName, Year, Month, DaysMissing, FirstDay, LastDay)
  SELECT u, ROW_NUMBER() OVER (ORDER BY jop_apl_fn_empl_name(v.EmplNum), v.EmplNum, v.Year, v.Month), v.EmplNum, jop_apl_fn_empl_name(v.EmplNum), v.Year, v.Month,
    COUNT(*), MIN(v.DayDate), MAX(v.DayDate)
  FROM rap_v_missing v WHERE v.DayDate < CURDATE() - INTERVAL GREATEST(dd, 0) DAY AND (v.EmplNum = e OR e <= 0) AND jop_apl_fn_empl_visable(u, v.EmplNum)
    AND NOT EXISTS (SELECT 1 FROM jop_apl_work_card_month m WHERE m.EmplNum = v.EmplNum AND m.Year = v.Year AND m.Month = v.Month AND m.Akcept = 'Y')
  GROUP BY v.EmplNum, v.Year, v.Month;
END$$
CREATE PROCEDURE jop_apl_cmb_rap_work_plan_no_akcept(Item varchar(30), EmplNum int, UserSign int, Day int)
BEGIN
  IF Item = 'dtcDay' THEN
    SELECT 0 AS Day, '0' AS DayName UNION ALL SELECT 1, '1' UNION ALL SELECT 3, '3' UNION ALL SELECT 7, '7' UNION ALL SELECT 14, '14' UNION ALL SELECT 30, '30';
  ELSE
    CALL rap_cmb_empl(UserSign);
  END IF;
END$$
CREATE PROCEDURE jop_apl_grd_rap_plan_no_akcept(EmplNum int, Day int, UserSign int)
BEGIN
  CALL rap_fill_no_akcept(EmplNum, Day, UserSign);
  SELECT EmplName AS `Pracownik;EmplName:180:0`, CONCAT(l.Year, '-', LPAD(l.Month, 2, '0')) AS `Miesiąc;YearMonth:70:0`,
    DaysMissing AS `Dni bez wpisu;DaysMissing:90:1`, FirstDay AS `Od;FirstDay:80:0:D`, LastDay AS `Do;LastDay:80:0:D`,
    l.Month AS `Month;Month:0:0:K`, l.Year AS `Year;Year:0:0:K`, l.EmplNum AS `EmplNum;EmplNum:0:0:K`
  FROM rpt_o_lin_RapWorkTimeNoAkcept l WHERE l.UserSign = UserSign ORDER BY LineNum;
END$$

-- frmRapProjectTime
CREATE PROCEDURE jop_apl_cmb_rap_project_time(Item varchar(30), UserSign int)
BEGIN
  CASE Item WHEN 'dtcEmplNum' THEN CALL rap_cmb_empl(UserSign);
  WHEN 'dtcProjEntry' THEN SELECT -1 AS ProjEntry, '-Wybór-' AS ProjName UNION ALL
    (SELECT ProjEntry, CONCAT(COALESCE(ProjCode, ''), ' ', ProjName) FROM jop_apl_opro ORDER BY ProjCode);
  WHEN 'dtcSectionId' THEN CALL rap_cmb_dict(3);
  ELSE CALL rap_cmb_dict(4);
  END CASE;
END$$
CREATE PROCEDURE jop_apl_grd_rap_project_time(EmplNum int, ProjEntry int, SectionId int, PositionId int, DateFrom varchar(40), DateTo varchar(40),
  EmplGroup varchar(1), ProjGroup varchar(1), WorkTimeCalcDay varchar(1), UserSign int, RapTimeId int, ShowOnlyValue varchar(1))
BEGIN
  DECLARE f date DEFAULT COALESCE(jop_apl_fn_empl_date(DateFrom), '1900-01-01');
  DECLARE t date DEFAULT COALESCE(jop_apl_fn_empl_date(DateTo), '2999-12-31');
  DELETE FROM rpt_o_lin_RapProjectTime WHERE rpt_o_lin_RapProjectTime.UserSign = UserSign;
  INSERT INTO rpt_o_lin_RapProjectTime (UserSign, HostName, RapTimeId, LineNum, ProjEntry, ProjCode, ProjName, EmplNum, EmplName, HoursPlan, HoursWork, DayType)
  SELECT UserSign, '', RapTimeId, ROW_NUMBER() OVER (ORDER BY r.p IS NULL, p.ProjCode, r.p, r.e IS NULL, jop_apl_fn_empl_name(r.e), r.e), COALESCE(r.p, 0),
    IF(r.p IS NULL, '', COALESCE(p.ProjCode, '')), IF(r.p IS NULL, 'Razem', COALESCE(p.ProjName, '')), COALESCE(r.e, 0),
    IF(r.e IS NULL, 'Razem', jop_apl_fn_empl_name(r.e)), r.hp, r.hw, IF(r.hw = 0, -1, 0)
  FROM (SELECT a.p, a.e, SUM(a.hp) AS hp, SUM(a.hw) AS hw FROM
         (SELECT x.p, x.e, COALESCE(SUM(w.WorkTimePlan), 0) AS hp, COALESCE(SUM(w.WorkTimeAkcp), 0) AS hw
          FROM (SELECT w.ProjEntry AS p, w.EmplNum AS e FROM jop_apl_work_plan w WHERE w.DayDate BETWEEN f AND t
                UNION SELECT o.ProjEntry, o.EmplNum FROM jop_apl_opro_empl o WHERE COALESCE(o.WorkFrom, f) <= t AND COALESCE(o.WorkTo, t) >= f) x
          JOIN jop_apl_empl m ON m.EmplNum = x.e
          LEFT JOIN jop_apl_work_plan w ON w.ProjEntry = x.p AND w.EmplNum = x.e AND w.DayDate BETWEEN f AND t
          WHERE (x.e = EmplNum OR EmplNum <= 0) AND (x.p = ProjEntry OR ProjEntry <= 0) AND (m.SectionId = SectionId OR SectionId <= 0)
            AND (m.PositionId = PositionId OR PositionId <= 0) AND jop_apl_fn_empl_visable(UserSign, x.e)
            AND (EmplGroup <> 'Y' OR x.e IN (SELECT KeyId FROM jop_apl_rap_group g WHERE g.UserSign = UserSign AND g.EmplOrProj = 'E'))
            AND (ProjGroup <> 'Y' OR x.p IN (SELECT KeyId FROM jop_apl_rap_group g WHERE g.UserSign = UserSign AND g.EmplOrProj = 'P'))
          GROUP BY x.p, x.e HAVING ShowOnlyValue <> 'Y' OR hp <> 0 OR hw <> 0) a
         GROUP BY a.p, a.e WITH ROLLUP) r
  LEFT JOIN jop_apl_opro p ON p.ProjEntry = r.p;
  SELECT ProjCode AS `Projekt;ProjCode:70:0`, ProjName AS `Nazwa projektu;ProjName:180:0`, EmplName AS `Pracownik;EmplName:160:0`,
    HoursPlan AS `Plan;HoursPlan:60:1`, HoursWork AS `Czas pracy;HoursWork:70:1`, DayType AS `DayType;DayType:0:0:K`
  FROM rpt_o_lin_RapProjectTime l WHERE l.UserSign = UserSign AND l.RapTimeId = RapTimeId ORDER BY LineNum;
END$$

-- group pickers of frmRapProjectTime
CREATE PROCEDURE jop_apl_cmb_rap_empl_serch(Item varchar(30), UserSign int)
BEGIN
  CASE Item WHEN 'dtcStatusId' THEN CALL rap_cmb_dict(1);
  WHEN 'dtcSectionId' THEN CALL rap_cmb_dict(3);
  WHEN 'dtcPositionId' THEN CALL rap_cmb_dict(4);
  WHEN 'dtcGroupId' THEN CALL rap_cmb_dict(2);
  WHEN 'dtcWorkTimeId' THEN CALL rap_cmb_dict(5);
  ELSE SELECT -1 AS EmplNum, '-Wybór-' AS EmplName UNION ALL
    (SELECT EmplNum, CONCAT(SurName, ' ', FirstName) FROM jop_apl_empl e WHERE EXISTS (SELECT 1 FROM jop_apl_empl s WHERE s.MasterEmplNum = e.EmplNum) ORDER BY 2);
  END CASE;
END$$
CREATE PROCEDURE jop_apl_grd_rap_empl_serch(OrderCol int, UserSign int, KeySearch nvarchar(50), SerchAll varchar(1), WorkStart varchar(40), WorkStop varchar(40),
  StatusId int, GroupId int, SectionId int, PositionId int, MasterEmplNum int, WorkTimeId int, CheckOnOnly varchar(1))
SELECT e.EmplId AS `Kod;EmplId:50:0`, e.SurName AS `Nazwisko;SurName:120:0`, e.FirstName AS `Imię;FirstName:100:0`,
  COALESCE(s.DictData, '') AS `Dział;Section:120:0`, COALESCE(p.DictData, '') AS `Stanowisko;Position:120:0`,
  IF(g.KeyId IS NULL, 'N', 'Y') AS `CheckBoxKey;CheckBoxKey:0:0:K`, e.EmplNum AS `EmplNum;EmplNum:0:0:K`, e.EmplId AS `EmplId;EmplIdKey:0:0:K`
FROM jop_apl_empl e LEFT JOIN jop_apl_dict_detal s ON s.DictId = 3 AND s.DictKeyDetal = e.SectionId
  LEFT JOIN jop_apl_dict_detal p ON p.DictId = 4 AND p.DictKeyDetal = e.PositionId
  LEFT JOIN jop_apl_rap_group g ON g.UserSign = UserSign AND g.EmplOrProj = 'E' AND g.KeyId = e.EmplNum
WHERE e.EmplNum > 0 AND jop_apl_fn_empl_visable(UserSign, e.EmplNum) AND (CheckOnOnly <> 'Y' OR g.KeyId IS NOT NULL)
  AND (KeySearch IS NULL OR OrderCol > 4 OR ELT(OrderCol, e.EmplId, e.SurName, e.FirstName, s.DictData)
       LIKE CONCAT(IF(SerchAll = 'Y', '%', ''), KeySearch, '%'))
  AND (jop_apl_fn_empl_date(WorkStart) IS NULL OR e.WorkStart >= jop_apl_fn_empl_date(WorkStart)) AND (jop_apl_fn_empl_date(WorkStop) IS NULL OR e.WorkStop <= jop_apl_fn_empl_date(WorkStop))
  AND (e.StatusId = StatusId OR StatusId <= 0) AND (e.GroupId = GroupId OR GroupId <= 0) AND (e.SectionId = SectionId OR SectionId <= 0)
  AND (e.PositionId = PositionId OR PositionId <= 0) AND (e.MasterEmplNum = MasterEmplNum OR MasterEmplNum <= 0) AND (e.WorkTimeId = WorkTimeId OR WorkTimeId <= 0)
ORDER BY ELT(LEAST(GREATEST(OrderCol, 1), 5), e.EmplId, e.SurName, e.FirstName, s.DictData, p.DictData), e.EmplId$$
CREATE PROCEDURE jop_apl_cmb_rap_project_serch(Item varchar(30))
  CALL rap_cmb_dict(IF(Item = 'dtcTradeId', 10, 9))$$
CREATE PROCEDURE jop_apl_grd_rap_project_serch(KolSerch int, KeySerch nvarchar(50), SerchAll varchar(1), StartDate varchar(40), StopDate varchar(40),
  StatusId int, TradeId int, UserSign int, CheckOnOnly varchar(1))
SELECT o.ProjCode AS `Kod;ProjCode:70:0`, o.ProjName AS `Nazwa;ProjName:200:0`, COALESCE(s.DictData, '') AS `Status;Status:100:0`,
  o.ProjStart AS `Start;ProjStart:80:0:D`, o.ProjStop AS `Koniec;ProjStop:80:0:D`,
  IF(g.KeyId IS NULL, 'N', 'Y') AS `CheckBoxKey;CheckBoxKey:0:0:K`, o.ProjEntry AS `ProjEntry;ProjEntry:0:0:K`, o.ProjCode AS `ProjCode;ProjCodeKey:0:0:K`
FROM jop_apl_opro o LEFT JOIN jop_apl_dict_detal s ON s.DictId = 9 AND s.DictKeyDetal = o.StatusId
  LEFT JOIN jop_apl_rap_group g ON g.UserSign = UserSign AND g.EmplOrProj = 'P' AND g.KeyId = o.ProjEntry
WHERE (CheckOnOnly <> 'Y' OR g.KeyId IS NOT NULL)
  AND (KeySerch IS NULL OR KolSerch > 2 OR ELT(GREATEST(KolSerch, 1), o.ProjCode, o.ProjName) LIKE CONCAT(IF(SerchAll = 'Y', '%', ''), KeySerch, '%'))
  AND (jop_apl_fn_empl_date(StartDate) IS NULL OR o.ProjStart >= jop_apl_fn_empl_date(StartDate)) AND (jop_apl_fn_empl_date(StopDate) IS NULL OR o.ProjStop <= jop_apl_fn_empl_date(StopDate))
  AND (o.StatusId = StatusId OR StatusId <= 0) AND (o.TradeId = TradeId OR TradeId <= 0)
ORDER BY ELT(LEAST(GREATEST(KolSerch, 1), 5), o.ProjCode, o.ProjName, s.DictData, o.ProjStart, o.ProjStop), o.ProjCode$$
CREATE PROCEDURE jop_apl_AkceptProjectTimeGroup(GroupCheck nvarchar(4000), EmplOrProj char(1), UserSign int, OUT ErrDesc nvarchar(255))
BEGIN
  DELETE FROM jop_apl_rap_group WHERE jop_apl_rap_group.UserSign = UserSign AND jop_apl_rap_group.EmplOrProj = EmplOrProj;
  INSERT IGNORE INTO jop_apl_rap_group (UserSign, EmplOrProj, KeyId)
  SELECT UserSign, EmplOrProj, j.k FROM JSON_TABLE(CONCAT('[', COALESCE(GroupCheck, ''), ']'), '$[*]' COLUMNS (k int PATH '$')) j;
  SET ErrDesc = '';
END$$

-- report procedures: rpt_o_ini_<R> before (Status 0) and after (Status 1) a run; rpt_o_proc_<R> computes the header and lines
CREATE PROCEDURE rpt_o_ini_WorkTimeMonth(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_WorkTimeMonthXLS(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapWorkTimeMonth(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapWorkTimeMonthXLS(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapWorkTime(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapWorkTimeXLS(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapWorkTimeNoAkcept(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapWorkTimeNoAkceptXLS(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapProjectTime(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_ini_RapProjectTimeXLS(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100), PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Err$$
CREATE PROCEDURE rpt_o_proc_WorkTimeMonth(EmplNum int, Year int, Month int, UserSign int, FormType nvarchar(30), WorkTimeCalcDay nvarchar(1))
BEGIN
  DELETE FROM rpt_o_lin_WorkTimeMonth WHERE rpt_o_lin_WorkTimeMonth.UserSign = UserSign;
  INSERT INTO rpt_o_lin_WorkTimeMonth (UserSign, LineNum, ProjCode, ProjName, DayDate, Hours, DayType, Note)
  SELECT UserSign, ROW_NUMBER() OVER (ORDER BY p.ProjCode, w.ProjEntry, w.DayDate), COALESCE(p.ProjCode, ''), COALESCE(p.ProjName, ''), w.DayDate,
    IF(FormType = 'WorkTime', w.WorkTimeAkcp, w.WorkTimePlan), COALESCE(d.DictData, ''), COALESCE(IF(FormType = 'WorkTime', w.NoteAkcp, w.NotePlan), '')
  FROM jop_apl_work_plan w LEFT JOIN jop_apl_opro p ON p.ProjEntry = w.ProjEntry
    LEFT JOIN jop_apl_dict_detal d ON d.DictId = 11 AND d.DictKeyDetal = IF(FormType = 'WorkTime', w.WorkDayIdAkcp, w.WorkDayId)
  WHERE w.EmplNum = EmplNum AND YEAR(w.DayDate) = Year AND MONTH(w.DayDate) = Month;
  UPDATE rpt_o_nag_WorkTimeMonth n SET n.UserSign = UserSign, n.EmplNum = EmplNum, n.EmplName = jop_apl_fn_empl_name(EmplNum), n.Year = Year, n.Month = Month,
    n.FormType = FormType, n.HoursPlan = (SELECT COALESCE(SUM(WorkTimePlan), 0) FROM jop_apl_work_plan w WHERE w.EmplNum = EmplNum AND YEAR(w.DayDate) = Year AND MONTH(w.DayDate) = Month),
    n.HoursWork = (SELECT COALESCE(SUM(WorkTimeAkcp), 0) FROM jop_apl_work_plan w WHERE w.EmplNum = EmplNum AND YEAR(w.DayDate) = Year AND MONTH(w.DayDate) = Month);
  SELECT 0 AS Err;
END$$
CREATE PROCEDURE rpt_o_proc_RapWorkTimeMonth(Year int, EmplNum int, NoAkcept nvarchar(1), UserSign int)
BEGIN
  CALL rap_fill_work_plan_month(Year, EmplNum, NoAkcept, UserSign);
  UPDATE rpt_o_nag_RapWorkTimeMonth n SET n.UserSign = UserSign, n.Year = Year, n.EmplNum = EmplNum, n.EmplName = jop_apl_fn_empl_name(EmplNum), n.NoAkcept = NoAkcept;
  SELECT 0 AS Err;
END$$
CREATE PROCEDURE rpt_o_proc_RapWorkTime(EmplNum int, DateFrom nvarchar(30), DateTo nvarchar(30), UserSign int)
BEGIN
  CALL rap_fill_work_time(EmplNum, DateFrom, DateTo, UserSign);
  UPDATE rpt_o_nag_RapWorkTime n SET n.UserSign = UserSign, n.EmplNum = EmplNum, n.EmplName = jop_apl_fn_empl_name(EmplNum),
    n.DateFrom = COALESCE(jop_apl_fn_empl_date(DateFrom), ''), n.DateTo = COALESCE(jop_apl_fn_empl_date(DateTo), ''),
    n.HoursPlan = (SELECT COALESCE(SUM(HoursPlan), 0) FROM rpt_o_lin_RapWorkTime l WHERE l.UserSign = UserSign),
    n.HoursWork = (SELECT COALESCE(SUM(HoursWork), 0) FROM rpt_o_lin_RapWorkTime l WHERE l.UserSign = UserSign);
  SELECT 0 AS Err;
END$$
CREATE PROCEDURE rpt_o_proc_RapWorkTimeNoAkcept(EmplNum int, Day int, UserSign int)
BEGIN
  CALL rap_fill_no_akcept(EmplNum, Day, UserSign);
  UPDATE rpt_o_nag_RapWorkTimeNoAkcept n SET n.UserSign = UserSign, n.EmplNum = EmplNum, n.EmplName = jop_apl_fn_empl_name(EmplNum), n.Day = Day;
  SELECT 0 AS Err;
END$$
CREATE PROCEDURE rpt_o_proc_RapProjectTime(UserSign int, HostName nvarchar(128), RapTimeId int)
BEGIN
  UPDATE rpt_o_lin_RapProjectTime l SET l.HostName = HostName WHERE l.UserSign = UserSign AND l.RapTimeId = RapTimeId;
  UPDATE rpt_o_nag_RapProjectTime n SET n.UserSign = UserSign, n.HostName = HostName, n.RapTimeId = RapTimeId,
    n.HoursWork = (SELECT COALESCE(SUM(HoursWork), 0) FROM rpt_o_lin_RapProjectTime l WHERE l.UserSign = UserSign AND l.RapTimeId = RapTimeId AND l.EmplNum > 0);
  SELECT 0 AS Err;
END$$
DELIMITER ;
