-- Work plan area: calendar, work plan / work-time grids, day editor, day history, month card acceptance, daily analysis
SET NAMES utf8mb4 COLLATE utf8mb4_polish_ci;
DELIMITER $$

CREATE FUNCTION jop_apl_work_dayname(d date) RETURNS varchar(15) DETERMINISTIC
  RETURN ELT(WEEKDAY(d) + 1, 'Poniedziałek', 'Wtorek', 'Środa', 'Czwartek', 'Piątek', 'Sobota', 'Niedziela')$$

CREATE FUNCTION jop_apl_work_monthname(m int) RETURNS varchar(15) DETERMINISTIC
  RETURN ELT(m, 'Styczeń', 'Luty', 'Marzec', 'Kwiecień', 'Maj', 'Czerwiec', 'Lipiec', 'Sierpień', 'Wrzesień', 'Październik', 'Listopad', 'Grudzień')$$



CREATE FUNCTION jop_apl_work_closed(pEmpl int, d date) RETURNS char(1) READS SQL DATA
  RETURN IF(EXISTS (SELECT 1 FROM jop_apl_work_card_month WHERE EmplNum = pEmpl AND Year = YEAR(d) AND Month = MONTH(d) AND Akcept = 'Y'), 'Y', 'N')$$

CREATE FUNCTION jop_apl_work_cel(pForm varchar(30), pEmpl int, pProj int, d date, pWhat char(1)) RETURNS varchar(255) READS SQL DATA
BEGIN
  DECLARE vPlan, vWork double DEFAULT 0; DECLARE vId, vIdA int DEFAULT 0; DECLARE vAkcp, vFree char(1) DEFAULT 'N';
  DECLARE vIn, vClosed char(1); DECLARE vRow int DEFAULT 0; DECLARE vIcon, vColour varchar(30);
  SELECT 1, WorkTimePlan, WorkDayId, WorkTimeAkcp, WorkDayIdAkcp, WorkDayAkcp INTO vRow, vPlan, vId, vWork, vIdA, vAkcp
    FROM jop_apl_work_plan WHERE EmplNum = pEmpl AND ProjEntry = pProj AND DayDate = d;
  IF pWhat = 'T' THEN
    IF pForm = 'WorkTime' THEN
      IF vAkcp = 'Y' THEN
        RETURN CONCAT_WS(' ', IF(vWork > 0, REPLACE(CAST(vWork AS char), '.', ','), NULL),
          IF(vIdA > 0, (SELECT NULLIF(WorkDayIdShort, '') FROM jop_apl_dict_detal WHERE DictId = 11 AND DictKeyDetal = vIdA), NULL));
      END IF;
      RETURN IF(vPlan > 0, CONCAT('(', REPLACE(CAST(vPlan AS char), '.', ','), ')'), '');
    END IF;
    RETURN CONCAT_WS(' ', IF(vPlan > 0, REPLACE(CAST(vPlan AS char), '.', ','), NULL),
      IF(vId > 0, (SELECT NULLIF(WorkDayIdShort, '') FROM jop_apl_dict_detal WHERE DictId = 11 AND DictKeyDetal = vId), NULL));
  END IF;
  SET vFree = COALESCE((SELECT HoliDay FROM jop_apl_cale WHERE DayDate = d), 'N');
  SET vClosed = jop_apl_work_closed(pEmpl, d);
  SET vIn = IF(EXISTS (SELECT 1 FROM jop_apl_opro_empl WHERE EmplNum = pEmpl AND ProjEntry = pProj
    AND (WorkFrom IS NULL OR WorkFrom <= d) AND (WorkTo IS NULL OR WorkTo >= d)), 'Y', 'N');
  IF pWhat = 'I' THEN
    SET vIcon = CASE WHEN vIn = 'N' THEN 'DayOut' WHEN vClosed = 'Y' THEN 'DayClosed'
      WHEN pForm = 'WorkTime' AND vAkcp = 'Y' THEN 'DayWork'
      WHEN pForm = 'WorkPlan' AND vRow = 1 AND (vPlan > 0 OR vId > 0) THEN 'DayPlan'
      WHEN vFree = 'Y' THEN 'DayFree'
      WHEN pForm = 'WorkTime' AND d < CURDATE() THEN 'DayNoEntry' ELSE 'DayEmpty' END;
    RETURN CONCAT(REPLACE(COALESCE((SELECT IconPath FROM jop_apl_conf ORDER BY ConfId LIMIT 1), ''), '\\', '/'), vIcon, '.png');
  END IF;
  SET vColour = CASE WHEN d = CURDATE() THEN 'White' WHEN vIn = 'N' THEN 'Gainsboro' WHEN vFree = 'Y' THEN 'MistyRose' ELSE 'Ivory' END;
  RETURN CONCAT('c:', vColour, ';d:', IF(pForm = 'WorkTime' AND d > CURDATE(), 'Y', 'N'), ';z:', vClosed, ';p:', vIn);
END$$

CREATE PROCEDURE jop_apl_work_grid(pEmpl int, pForm varchar(30), pFrom date, pTo date, pPicW int, pTxtW int)
BEGIN
  DECLARE d date DEFAULT pFrom; DECLARE n int DEFAULT 0;
  DROP TEMPORARY TABLE IF EXISTS tmp_wp_cel;
  CREATE TEMPORARY TABLE tmp_wp_cel (ProjEntry int, DayNo int, Pic varchar(400), Txt varchar(400));
  SET @s = 'SELECT CONCAT(c.ProjEntry, '':'', o.ProjName) AS `Projekt;ProjName:TXT:Y:T:200:16:N:NULL:NULL`';
  WHILE d <= pTo DO
    SET n = n + 1;
    INSERT INTO tmp_wp_cel SELECT a.ProjEntry, n,
        CONCAT(jop_apl_work_cel(pForm, pEmpl, a.ProjEntry, d, 'I'), '±', jop_apl_work_cel(pForm, pEmpl, a.ProjEntry, d, 'G')),
        CONCAT(jop_apl_work_cel(pForm, pEmpl, a.ProjEntry, d, 'T'), '±', jop_apl_work_cel(pForm, pEmpl, a.ProjEntry, d, 'G'))
      FROM jop_apl_opro_empl a WHERE a.EmplNum = pEmpl
        AND (a.WorkFrom IS NULL OR a.WorkFrom <= pTo) AND (a.WorkTo IS NULL OR a.WorkTo >= pFrom);
    SET @s = CONCAT(@s, ', MAX(IF(c.DayNo = ', n, ', c.Pic, NULL)) AS `', DATE_FORMAT(d, '%d.%m'), ';', DATE_FORMAT(d, '%Y-%m-%d'),
      ':PIC:N:X:', pPicW, ':32:N:NULL:NULL`, MAX(IF(c.DayNo = ', n, ', c.Txt, NULL)) AS `',
      ELT(WEEKDAY(d) + 1, 'Pn', 'Wt', 'Śr', 'Cz', 'Pt', 'So', 'Nd'), ';T', DATE_FORMAT(d, '%Y-%m-%d'), ':TXT:N:T:', pTxtW, ':32:N:NULL:NULL`');
    SET d = d + INTERVAL 1 DAY;
  END WHILE;
  SET @s = CONCAT(@s, ' FROM tmp_wp_cel c JOIN jop_apl_opro o ON o.ProjEntry = c.ProjEntry GROUP BY c.ProjEntry, o.ProjName ORDER BY o.ProjName');
  PREPARE st FROM @s; EXECUTE st; DEALLOCATE PREPARE st;
  DROP TEMPORARY TABLE IF EXISTS tmp_wp_cel;
END$$

CREATE PROCEDURE jop_apl_cale_generate(Year int, UserSign int, SaturdayOff char(1), OUT ErrDesc varchar(500))
BEGIN
  DECLARE vYear int DEFAULT Year; DECLARE d date; DECLARE e date; DECLARE vDesc varchar(50);
  DECLARE a, b, c, h, l, m int;
  SET ErrDesc = '';
  IF vYear IS NULL OR vYear < 1900 OR vYear > 2200 THEN
    SET ErrDesc = 'Brak wybranego roku do wygenerowania kalendarza', @RETURN_VALUE = -1;
  ELSE
    SET a = vYear MOD 19, b = vYear DIV 100, c = vYear MOD 100;
    SET h = (19 * a + b - b DIV 4 - (b - (b + 8) DIV 25 + 1) DIV 3 + 15) MOD 30;
    SET l = (32 + 2 * (b MOD 4) + 2 * (c DIV 4) - h - c MOD 4) MOD 7;
    SET m = (a + 11 * h + 22 * l) DIV 451;
    SET e = MAKEDATE(vYear, 1) + INTERVAL ((h + l - 7 * m + 114) DIV 31) - 1 MONTH + INTERVAL ((h + l - 7 * m + 114) MOD 31) DAY;
    SET d = MAKEDATE(vYear, 1);
    WHILE YEAR(d) = vYear DO
      SET vDesc = CASE
        WHEN DATE_FORMAT(d, '%m-%d') = '01-01' THEN 'Nowy Rok'
        WHEN DATE_FORMAT(d, '%m-%d') = '01-06' THEN 'Święto Trzech Króli'
        WHEN d = e THEN 'Wielkanoc'
        WHEN d = e + INTERVAL 1 DAY THEN 'Poniedziałek Wielkanocny'
        WHEN DATE_FORMAT(d, '%m-%d') = '05-01' THEN 'Święto Pracy'
        WHEN DATE_FORMAT(d, '%m-%d') = '05-03' THEN 'Święto Konstytucji 3 Maja'
        WHEN d = e + INTERVAL 49 DAY THEN 'Zielone Świątki'
        WHEN d = e + INTERVAL 60 DAY THEN 'Boże Ciało'
        WHEN DATE_FORMAT(d, '%m-%d') = '08-15' THEN 'Wniebowzięcie NMP'
        WHEN DATE_FORMAT(d, '%m-%d') = '11-01' THEN 'Wszystkich Świętych'
        WHEN DATE_FORMAT(d, '%m-%d') = '11-11' THEN 'Święto Niepodległości'
        WHEN DATE_FORMAT(d, '%m-%d') = '12-24' AND vYear >= 2025 THEN 'Wigilia'
        WHEN DATE_FORMAT(d, '%m-%d') = '12-25' THEN 'Boże Narodzenie'
        WHEN DATE_FORMAT(d, '%m-%d') = '12-26' THEN 'Drugi dzień Bożego Narodzenia'
        WHEN WEEKDAY(d) = 6 THEN 'Niedziela'
        WHEN WEEKDAY(d) = 5 AND SaturdayOff = 'Y' THEN 'Wolna sobota' END;
      INSERT IGNORE INTO jop_apl_cale (DayDate, Year, Month, DayWeek, CalendarDayId, HoliDay, Description, UserSign, DateMod)
        VALUES (d, vYear, MONTH(d), WEEKDAY(d), IF(vDesc IS NULL, 2, 1), IF(vDesc IS NULL, 'N', 'Y'), vDesc, UserSign, NOW());
      SET d = d + INTERVAL 1 DAY;
    END WHILE;
    SET @RETURN_VALUE = 0;
  END IF;
END$$

CREATE PROCEDURE jop_apl_cale_save_day(DayDate varchar(30), UserSign int, CalendarDayId int, Description varchar(60), OUT ErrDesc varchar(255))
BEGIN
  DECLARE d date DEFAULT jop_apl_fn_empl_date(DayDate);
  SET ErrDesc = '', @RETURN_VALUE = -1;
  IF NOT EXISTS (SELECT 1 FROM jop_apl_cale c WHERE c.DayDate = d) THEN SET ErrDesc = 'Brak wskazanego dnia w kalendarzu';
  ELSEIF d < CURDATE() THEN SET ErrDesc = 'Pozycja wybrana do edycji jest dniem przeszłym - brak możliwości edycji';
  ELSEIF CalendarDayId IS NULL OR CalendarDayId NOT IN (1, 2) THEN SET ErrDesc = 'Brak wybranego statusu dnia';
  ELSE
    UPDATE jop_apl_cale c SET c.CalendarDayId = CalendarDayId, c.HoliDay = IF(CalendarDayId = 1, 'Y', 'N'),
      c.Description = NULLIF(LEFT(TRIM(Description), 50), ''), c.UserSign = UserSign, c.DateMod = NOW() WHERE c.DayDate = d;
    SET @RETURN_VALUE = 0;
  END IF;
END$$

CREATE PROCEDURE jop_apl_cmb_calendar(Item varchar(30))
BEGIN
  IF Item = 'dtcYear' THEN
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL SELECT DISTINCT Year, CAST(Year AS char) FROM jop_apl_cale;
  ELSEIF Item = 'dtcYearGen' THEN
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL SELECT y, CAST(y AS char) FROM (SELECT YEAR(CURDATE()) - 1 AS y UNION ALL
      SELECT YEAR(CURDATE()) UNION ALL SELECT YEAR(CURDATE()) + 1 UNION ALL SELECT YEAR(CURDATE()) + 2 UNION ALL SELECT YEAR(CURDATE()) + 3) t;
  ELSEIF Item = 'dtcMonth' THEN
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL (SELECT DISTINCT Month, jop_apl_work_monthname(Month) FROM jop_apl_cale ORDER BY Month);
  ELSE
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL SELECT 1, 'Dzień wolny' UNION ALL SELECT 2, 'Dzień pracujący';
  END IF;
END$$

CREATE PROCEDURE jop_apl_grd_calendar(Year int, Month int)
  SELECT DATE_FORMAT(c.DayDate, '%Y-%m-%d') AS `Data;DayDate:90:0:S`, jop_apl_work_dayname(c.DayDate) AS `Dzień tygodnia;DayWeekStr:110:0:S`,
    IF(c.CalendarDayId = 1, 'Dzień wolny', 'Dzień pracujący') AS `Status;CalendarDayName:120:0:S`,
    COALESCE(c.Description, '') AS `Opis;Description:250:0:S`, DATE_FORMAT(c.DayDate, '%Y-%m-%d') AS `Dzień;DayDateKey:0:0:K`,
    c.DayWeek AS `Nr;DayWeek:0:0:K`, c.HoliDay AS `Wolny;HoliDay:50:2:S`, IF(c.DayDate < CURDATE(), 'C', 'O') AS `Typ;RowType:0:0:K`
  FROM jop_apl_cale c WHERE c.Year = Year AND c.Month = Month ORDER BY c.DayDate$$

CREATE PROCEDURE jop_apl_get_calendar_data(DayData varchar(30), UserSign int)
BEGIN
  DECLARE d date DEFAULT jop_apl_fn_empl_date(DayData);
  IF EXISTS (SELECT 1 FROM jop_apl_cale WHERE DayDate = d) THEN
    SELECT 0 AS Err, '' AS ErrDesc, jop_apl_work_dayname(DayDate) AS DayWeekStr, HoliDay,
      IF(DayDate < CURDATE(), 'C', 'O') AS StatusDay, COALESCE(Description, '') AS Description FROM jop_apl_cale WHERE DayDate = d;
  ELSE
    SELECT 1 AS Err, 'Brak wskazanego dnia w kalendarzu' AS ErrDesc;
  END IF;
END$$

CREATE PROCEDURE jop_apl_cmb_work_plan(Item varchar(30), FormType varchar(30), EmplNum int, Year int, Month int, UserSign int)
BEGIN
  IF Item = 'dtcYear' THEN
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL SELECT DISTINCT c.Year, CAST(c.Year AS char) FROM jop_apl_cale c;
  ELSEIF Item = 'dtcMonth' THEN
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL (SELECT DISTINCT c.Month, jop_apl_work_monthname(c.Month) FROM jop_apl_cale c
      WHERE c.Year = IF(Year > 0, Year, YEAR(CURDATE())) ORDER BY c.Month);
  ELSE
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL
    (SELECT e.EmplNum, CONCAT(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e
      WHERE jop_apl_fn_empl_visable(UserSign, e.EmplNum) ORDER BY e.SurName, e.FirstName);
  END IF;
END$$

CREATE PROCEDURE jop_apl_GetEmplDataConfigWorkPlan(EmplNum int, Year int, Month int, DayDataFirst varchar(30), DayDataLast varchar(30), FormType varchar(30))
BEGIN
  DECLARE f date DEFAULT jop_apl_fn_empl_date(DayDataFirst); DECLARE l date DEFAULT jop_apl_fn_empl_date(DayDataLast);
  IF f IS NOT NULL AND l IS NOT NULL AND EmplNum > 0 THEN
    INSERT INTO jop_apl_work_plan_conf (EmplNum, FormType, DayFirst, DayLast) VALUES (EmplNum, FormType, f, l)
      ON DUPLICATE KEY UPDATE DayFirst = f, DayLast = l;
  END IF;
  SELECT 0 AS ErrNum, COALESCE(MAX(c.ShowWeek), 'Y') AS ShowWeek, COALESCE(MAX(c.ActualDay), 'Y') AS ActualDay
    FROM jop_apl_work_plan_conf c WHERE c.EmplNum = EmplNum AND c.FormType = FormType;
END$$

CREATE PROCEDURE jop_adn_grid_cale_work_plan(Year int, Month int, ActualDay char(1), ShowWeek char(1), NextPrev char(1), UserSign int,
  Param int, EmplNum int, FormType varchar(30), ActualDayEmpl char(1), CalcDayType char(1))
BEGIN
  DECLARE m1 date DEFAULT MAKEDATE(GREATEST(Year, 1), 1) + INTERVAL GREATEST(Month, 1) - 1 MONTH;
  DECLARE vFirst, vLast, f date;
  SELECT DayFirst, DayLast INTO vFirst, vLast FROM jop_apl_work_plan_conf c WHERE c.EmplNum = EmplNum AND c.FormType = FormType;
  IF ShowWeek = 'Y' THEN
    IF NextPrev IN ('P', 'N') AND Param = 0 AND vFirst IS NOT NULL THEN
      SET f = vFirst - INTERVAL WEEKDAY(vFirst) DAY + INTERVAL IF(NextPrev = 'P', -7, 7) DAY;
    ELSEIF NextPrev = 'X' AND vLast IS NOT NULL AND YEAR(vLast) = Year AND MONTH(vLast) = Month THEN
      SET f = vLast - INTERVAL WEEKDAY(vLast) DAY;
    ELSE
      SET f = IF(ActualDay = 'Y' AND YEAR(CURDATE()) = Year AND MONTH(CURDATE()) = Month, CURDATE(), m1);
      IF FormType = 'WorkTime' AND ActualDayEmpl = 'Y' THEN
        SET f = COALESCE((SELECT MIN(a.DayDate) FROM jop_apl_work_day a WHERE a.EmplNum = EmplNum AND a.NoEntry = 'Y'
          AND a.DayDate BETWEEN m1 AND LAST_DAY(m1)), f);
      END IF;
      SET f = f - INTERVAL WEEKDAY(f) DAY;
    END IF;
    SET vFirst = f, vLast = f + INTERVAL 6 DAY;
  ELSE
    SET vFirst = m1, vLast = LAST_DAY(m1);
  END IF;
  IF EmplNum > 0 THEN
    INSERT INTO jop_apl_work_plan_conf (EmplNum, FormType, ShowWeek, ActualDay, DayFirst, DayLast)
      VALUES (EmplNum, FormType, ShowWeek, ActualDay, vFirst, vLast)
      ON DUPLICATE KEY UPDATE ShowWeek = VALUES(ShowWeek), ActualDay = VALUES(ActualDay), DayFirst = vFirst, DayLast = vLast;
  END IF;
  CALL jop_apl_work_grid(EmplNum, FormType, vFirst, vLast, IF(ShowWeek = 'Y', 24, 20), IF(ShowWeek = 'Y', 70, 30));
END$$

CREATE PROCEDURE jop_adn_grid_cale_work_plan_month(Year int, Month int, InsrtMode char(1), WriteMode char(1), NextPrev char(1), UserSign int,
  Param int, EmplNum int, FormType varchar(30), WorkTimeCalc char(1))
BEGIN
  DECLARE m1 date DEFAULT MAKEDATE(GREATEST(Year, 1), 1) + INTERVAL GREATEST(Month, 1) - 1 MONTH;
  CALL jop_apl_work_grid(EmplNum, FormType, m1, LAST_DAY(m1), 20, 30);
END$$

CREATE PROCEDURE jop_apl_grd_work_plan_month(Year int, Month int, EmplNum int, UserSign int, FormType varchar(30), List varchar(30), WorkTimeCalc char(1))
BEGIN
  DECLARE m1 date DEFAULT MAKEDATE(GREATEST(Year, 1), 1) + INTERVAL GREATEST(Month, 1) - 1 MONTH;
  DECLARE vAkc char(1) DEFAULT jop_apl_work_closed(EmplNum, m1);
  IF List = 'lstWorkPlan1' THEN
    SELECT t.Name AS `Status dnia;WorkDayName:170:0:S`, CAST(COUNT(DISTINCT t.DayDate) AS char) AS `Dni;DayCount:45:1:S`,
      SUM(t.Hours) AS `Godzin;Hours:55:1:Q`, t.Code AS `Kod;Code:40:0:S` FROM
      (SELECT w.DayDate, IF(FormType = 'WorkTime', w.WorkTimeAkcp, w.WorkTimePlan) AS Hours,
         COALESCE(d.DictData, 'Godziny pracy') AS Name, COALESCE(d.WorkDayIdShort, '') AS Code, COALESCE(d.DictKeyDetal, 0) AS K
       FROM jop_apl_work_plan w LEFT JOIN jop_apl_dict_detal d ON d.DictId = 11
         AND d.DictKeyDetal = IF(FormType = 'WorkTime', w.WorkDayIdAkcp, w.WorkDayId)
       WHERE w.EmplNum = EmplNum AND w.DayDate BETWEEN m1 AND LAST_DAY(m1) AND (FormType <> 'WorkTime' OR w.WorkDayAkcp = 'Y')) t
      GROUP BY t.K, t.Name, t.Code
    UNION ALL
    SELECT 'Razem', CAST(COUNT(DISTINCT w.DayDate) AS char), COALESCE(SUM(IF(FormType = 'WorkTime', w.WorkTimeAkcp, w.WorkTimePlan)), 0), ''
      FROM jop_apl_work_plan w WHERE w.EmplNum = EmplNum AND w.DayDate BETWEEN m1 AND LAST_DAY(m1) AND (FormType <> 'WorkTime' OR w.WorkDayAkcp = 'Y');
  ELSEIF List = 'lstWorkPlan2' THEN
    SELECT DATE_FORMAT(LAST_DAY(m1), '%Y-%m-%d') AS `Termin złożenia Kp/Gp;Deadline:130:0:S`,
      CAST((SELECT COUNT(*) FROM jop_apl_work_day a WHERE a.EmplNum = EmplNum AND a.NoEntry = 'Y' AND a.DayDate BETWEEN m1 AND LAST_DAY(m1)) AS char)
        AS `Dni bez wpisu;NoEntry:90:1:S`;
  ELSE
    SELECT DATE_FORMAT(LAST_DAY(m1) + INTERVAL 5 DAY, '%Y-%m-%d') AS `Termin akceptacji Kp/Gp;Deadline:130:0:S`,
      IF(vAkc = 'Y', 'Zatwierdzona', 'Niezatwierdzona') AS `Status;Akcept:100:0:S`,
      COALESCE((SELECT CONCAT(DATE_FORMAT(k.DateAkcept, '%Y-%m-%d'), ' ', jop_apl_fn_empl_name(k.UserSign)) FROM jop_apl_work_card_month k
        WHERE k.EmplNum = EmplNum AND k.Year = YEAR(m1) AND k.Month = MONTH(m1)), '') AS `Zatwierdził;AkceptBy:160:0:S`;
  END IF;
END$$

CREATE PROCEDURE jop_apl_cmb_work_plan_day(Item varchar(30), FormNum int, UserSign int, FormType varchar(30), EmplNum int)
BEGIN
  IF Item = 'dtcWorkValId' THEN
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL SELECT 1, 'Kontrola dzienna' UNION ALL SELECT 2, 'Kontrola miesięczna';
  ELSEIF Item = 'dtcMasterEmplNum' THEN
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL
    (SELECT e.EmplNum, CONCAT(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e WHERE e.RightsId IN (2, 3) OR e.SuperEmpl = 'Y'
      ORDER BY e.SurName, e.FirstName);
  ELSE
    SELECT -1 AS Id, '-Wybór-' AS Name UNION ALL
    (SELECT DictKeyDetal, DictData FROM jop_apl_dict_detal WHERE DictId = 11 AND DictActiv = 'Y' ORDER BY DictKeyDetal);
  END IF;
END$$

CREATE PROCEDURE jop_apl_GetParamEmplWorkPlanDay(EmplNum int, DayDate varchar(30))
  SELECT 0 AS ErrNum, '' AS ErrDesc, COALESCE(MAX(c.WorkValIdDay), -1) AS WorkValIdDay, COALESCE(MAX(c.WorkValIdMonth), -1) AS WorkValIdMonth,
    COALESCE(MAX(c.CalcHalfHour), 'N') AS CalcHalfHour, COALESCE(MAX(c.BlockSaturday), 'N') AS BlockSaturday,
    COALESCE(MAX(c.BlockSunDay), 'N') AS BlockSunDay, COALESCE(MAX(c.BlockHoliday), 'N') AS BlockHoliday
  FROM jop_apl_empl_conf c WHERE c.EmplNum = EmplNum$$

CREATE PROCEDURE jop_apl_GetDataWorkPlanDayNag(ProjEntry int, EmplNum int, DayDate varchar(30))
BEGIN
  DECLARE d date DEFAULT jop_apl_fn_empl_date(DayDate);
  DECLARE vMaster int DEFAULT COALESCE((SELECT MasterEmplNum FROM jop_apl_empl e WHERE e.EmplNum = EmplNum), -1);
  SELECT COALESCE((SELECT ProjName FROM jop_apl_opro o WHERE o.ProjEntry = ProjEntry), '') AS ProjName,
    jop_apl_fn_empl_name(EmplNum) AS EmplName, jop_apl_fn_empl_name(vMaster) AS EmplNameMaster, vMaster AS EmplNumMaster,
    CONCAT_WS(' - ', jop_apl_work_dayname(d), (SELECT NULLIF(Description, jop_apl_work_dayname(d)) FROM jop_apl_cale c WHERE c.DayDate = d)) AS DayDateName;
END$$

CREATE PROCEDURE jop_apl_GetDataWorkPlanDay(ProjEntry int, EmplNum int, DayDate varchar(30))
BEGIN
  DECLARE d date DEFAULT jop_apl_fn_empl_date(DayDate);
  DECLARE w1 date DEFAULT d - INTERVAL WEEKDAY(d) DAY; DECLARE m1 date DEFAULT d - INTERVAL DAY(d) - 1 DAY;
  IF d IS NULL OR NOT EXISTS (SELECT 1 FROM jop_apl_empl e WHERE e.EmplNum = EmplNum) THEN
    SELECT 1 AS ErrNum, 'Brak danych dnia pracy' AS ErrDesc;
  ELSE
    SELECT 0 AS ErrNum, '' AS ErrDesc,
      CAST(COALESCE(SUM(IF(w.DayDate = d, w.WorkTimePlan, 0)), 0) AS signed) AS DayHour,
      CAST(COALESCE(SUM(IF(w.DayDate BETWEEN w1 AND w1 + INTERVAL 6 DAY, w.WorkTimePlan, 0)), 0) AS signed) AS WeekHour,
      CAST(COALESCE(SUM(IF(w.DayDate BETWEEN m1 AND LAST_DAY(d), w.WorkTimePlan, 0)), 0) AS signed) AS MonthHour,
      CAST(COALESCE(SUM(IF(w.ProjEntry = ProjEntry AND w.DayDate = d, w.WorkTimePlan, 0)), 0) AS signed) AS DayHourProj,
      CAST(COALESCE(SUM(IF(w.ProjEntry = ProjEntry AND w.DayDate BETWEEN w1 AND w1 + INTERVAL 6 DAY, w.WorkTimePlan, 0)), 0) AS signed) AS WeekHourProj,
      CAST(COALESCE(SUM(IF(w.ProjEntry = ProjEntry AND w.DayDate BETWEEN m1 AND LAST_DAY(d), w.WorkTimePlan, 0)), 0) AS signed) AS MonthHourProj,
      COALESCE(p.WorkTimeAkcp, 0) AS WorkTimeAkcp, COALESCE(p.EmplNumAkcp, 0) AS EmplNumAkcp,
      COALESCE(DATE_FORMAT(p.DateAkcp, '%Y-%m-%d %H:%i'), '') AS DateAkcp, COALESCE(p.WorkDayIdAkcp, 0) AS WorkDayIdAkcp,
      COALESCE(p.WorkDayAkcp, 'N') AS WorkDayAkcp, COALESCE(p.WorkDayId, 0) AS WorkDayId, COALESCE(p.WorkValId, -1) AS WorkValId,
      COALESCE(p.WorkTimePlan, 0) AS WorkTimePlan,
      GREATEST(COALESCE((SELECT ExtraHaurOverDay FROM jop_apl_empl_conf c WHERE c.EmplNum = EmplNum), 0), 0) AS OverHourDayPlan,
      COALESCE(p.MasterEmplNum, (SELECT e.MasterEmplNum FROM jop_apl_empl e WHERE e.EmplNum = EmplNum), -1) AS MasterEmplNum,
      COALESCE(p.WorkTimeBlock, 'N') AS WorkTimeBlock, COALESCE(p.WorkIdBlock, 'N') AS WorkIdBlock,
      COALESCE(p.NoteAkcp, '') AS NoteAkcp, COALESCE(p.NotePlan, '') AS NotePlan,
      CASE WHEN jop_apl_work_closed(EmplNum, d) = 'Y' THEN 'Karta pracy miesiąca zatwierdzona'
        ELSE COALESCE((SELECT CONCAT('Dzień wolny: ', COALESCE(c.Description, '')) FROM jop_apl_cale c WHERE c.DayDate = d AND c.HoliDay = 'Y'), '') END AS Msg
    FROM (SELECT 1 AS x) one
      LEFT JOIN jop_apl_work_plan w ON w.EmplNum = EmplNum AND w.DayDate BETWEEN LEAST(w1, m1) AND GREATEST(w1 + INTERVAL 6 DAY, LAST_DAY(d))
      LEFT JOIN jop_apl_work_plan p ON p.EmplNum = EmplNum AND p.ProjEntry = ProjEntry AND p.DayDate = d
    GROUP BY p.EmplNum, p.ProjEntry, p.DayDate;
  END IF;
END$$

CREATE PROCEDURE jop_apl_SaveDataWorkPlanDay(FormType varchar(30), ProjEntry int, EmplNum int, DayDate varchar(30), UserSign int,
  WorkDayId int, WorkHour double, NoteAkcp varchar(50), NotePlan varchar(50), WorkValId int, WorkTimeCorect varchar(1),
  WorkDayIdCorect varchar(1), WorkTimeBlock varchar(1), WorkIdBlock varchar(1), NoteDayPlan varchar(50), MasterEmplNum int,
  StatusDay char(1), MonthOrWeek char(1), WorkTimeCalcDay char(1),
  OUT ErrDesc varchar(255), OUT CelValue varchar(255), OUT CelBitmap varchar(255), OUT SumCelValue double)
BEGIN
  DECLARE d date DEFAULT jop_apl_fn_empl_date(DayDate);
  DECLARE vPlan double; DECLARE vPlanId int; DECLARE vAkcp, vTimeBlock, vIdBlock char(1);
  SET ErrDesc = '', CelValue = '', CelBitmap = '', SumCelValue = 0, @RETURN_VALUE = -1;
  SELECT p.WorkTimePlan, p.WorkDayId, p.WorkDayAkcp, p.WorkTimeBlock, p.WorkIdBlock INTO vPlan, vPlanId, vAkcp, vTimeBlock, vIdBlock
    FROM jop_apl_work_plan p WHERE p.EmplNum = EmplNum AND p.ProjEntry = ProjEntry AND p.DayDate = d;
  IF d IS NULL THEN SET ErrDesc = 'Nieprawidłowa data dnia pracy';
  ELSEIF NOT EXISTS (SELECT 1 FROM jop_apl_opro_empl a WHERE a.EmplNum = EmplNum AND a.ProjEntry = ProjEntry
      AND (a.WorkFrom IS NULL OR a.WorkFrom <= d) AND (a.WorkTo IS NULL OR a.WorkTo >= d)) THEN
    SET ErrDesc = 'Pracownik nie jest przypisany do projektu w tym dniu';
  ELSEIF jop_apl_work_closed(EmplNum, d) = 'Y' THEN
    SET ErrDesc = CONCAT('Karta pracy za ', DATE_FORMAT(d, '%Y-%m'), ' została zatwierdzona - zmiany nie są możliwe');
  ELSEIF WorkHour IS NULL OR WorkHour < 0 OR WorkHour > 24 THEN SET ErrDesc = 'Nieprawidłowa liczba godzin pracy';
  ELSEIF FormType = 'WorkTime' AND d > CURDATE() THEN SET ErrDesc = 'Nie można uzupełnić godzin pracy dla dnia przyszłego';
  ELSEIF FormType = 'WorkTime' AND d < CURDATE() AND NOT (vAkcp = 'Y' AND (WorkTimeCorect = 'Y' OR WorkDayIdCorect = 'Y')) THEN
    SET ErrDesc = 'Dzień przeszły - zmiana godzin pracy możliwa tylko jako korekta';
  ELSEIF FormType = 'WorkTime' AND vTimeBlock = 'Y' AND WorkHour <> vPlan THEN
    SET ErrDesc = 'Godziny pracy tego dnia są zablokowane w grafiku';
  ELSEIF FormType = 'WorkTime' THEN
    INSERT INTO jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimeAkcp, WorkDayIdAkcp, NoteAkcp, WorkDayAkcp, EmplNumAkcp, DateAkcp,
        WorkTimeCorect, WorkDayIdCorect)
      VALUES (EmplNum, ProjEntry, d, WorkHour, IF(vIdBlock = 'Y' OR WorkDayId <= 0, COALESCE(vPlanId, 0), WorkDayId), NoteAkcp, 'Y',
        UserSign, NOW(), COALESCE(WorkTimeCorect, 'N'), COALESCE(WorkDayIdCorect, 'N'))
      ON DUPLICATE KEY UPDATE WorkTimeAkcp = VALUES(WorkTimeAkcp), WorkDayIdAkcp = VALUES(WorkDayIdAkcp), NoteAkcp = VALUES(NoteAkcp),
        WorkDayAkcp = 'Y', EmplNumAkcp = UserSign, DateAkcp = NOW(), WorkTimeCorect = VALUES(WorkTimeCorect), WorkDayIdCorect = VALUES(WorkDayIdCorect);
    UPDATE jop_apl_work_day a SET a.NoEntry = 'N', a.HourWork = (SELECT SUM(p.WorkTimeAkcp) FROM jop_apl_work_plan p
      WHERE p.EmplNum = EmplNum AND p.DayDate = d AND p.WorkDayAkcp = 'Y'), a.DateCalc = NOW() WHERE a.EmplNum = EmplNum AND a.DayDate = d;
    SET @RETURN_VALUE = 0;
  ELSE
    INSERT INTO jop_apl_work_plan (EmplNum, ProjEntry, DayDate, WorkTimePlan, WorkDayId, NotePlan, WorkValId, MasterEmplNum, WorkTimeBlock,
        WorkIdBlock, UserSignPlan, DatePlan)
      VALUES (EmplNum, ProjEntry, d, WorkHour, GREATEST(COALESCE(WorkDayId, 0), 0), NoteDayPlan, COALESCE(WorkValId, -1), COALESCE(MasterEmplNum, -1),
        COALESCE(WorkTimeBlock, 'N'), COALESCE(WorkIdBlock, 'N'), UserSign, NOW())
      ON DUPLICATE KEY UPDATE WorkTimePlan = VALUES(WorkTimePlan), WorkDayId = VALUES(WorkDayId), NotePlan = VALUES(NotePlan),
        WorkValId = VALUES(WorkValId), MasterEmplNum = VALUES(MasterEmplNum), WorkTimeBlock = VALUES(WorkTimeBlock),
        WorkIdBlock = VALUES(WorkIdBlock), UserSignPlan = UserSign, DatePlan = NOW();
    SET @RETURN_VALUE = 0;
  END IF;
  IF @RETURN_VALUE = 0 THEN
    INSERT INTO jop_apl_work_plan_arch (FormType, EmplNum, ProjEntry, DayDate, WorkHour, WorkDayId, Note, UserSign, DateMod)
      SELECT FormType, EmplNum, ProjEntry, d, WorkHour, IF(FormType = 'WorkTime', p.WorkDayIdAkcp, p.WorkDayId),
        IF(FormType = 'WorkTime', p.NoteAkcp, p.NotePlan), UserSign, NOW()
      FROM jop_apl_work_plan p WHERE p.EmplNum = EmplNum AND p.ProjEntry = ProjEntry AND p.DayDate = d;
    SET CelValue = jop_apl_work_cel(FormType, EmplNum, ProjEntry, d, 'T'), CelBitmap = jop_apl_work_cel(FormType, EmplNum, ProjEntry, d, 'I'),
      SumCelValue = COALESCE((SELECT SUM(IF(FormType = 'WorkTime', p.WorkTimeAkcp, p.WorkTimePlan)) FROM jop_apl_work_plan p
        WHERE p.EmplNum = EmplNum AND p.DayDate = d), 0);
  END IF;
END$$

CREATE PROCEDURE jop_apl_grd_work_plan_day_arch(ProjEntry int, EmplNum int, DayDate int, FormType int, UserSign int)
  SELECT DATE_FORMAT(a.DateMod, '%Y-%m-%d %H:%i:%s') AS `Data zmiany;DateMod:130:0:S`, a.WorkHour AS `Godziny;WorkHour:60:1:Q`,
    COALESCE(d.DictData, '') AS `Status dnia;WorkDayName:150:0:S`, COALESCE(a.Note, '') AS `Uwagi;Note:220:0:S`,
    jop_apl_fn_empl_name(a.UserSign) AS `Zmienił;UserName:160:0:S`, a.ArchId AS `Id;ArchId:0:0:K`
  FROM jop_apl_work_plan_arch a LEFT JOIN jop_apl_dict_detal d ON d.DictId = 11 AND d.DictKeyDetal = a.WorkDayId
  WHERE a.ProjEntry = ProjEntry AND a.EmplNum = EmplNum AND a.DayDate = STR_TO_DATE(CAST(DayDate AS char), '%Y%m%d')
    AND a.FormType = IF(FormType = 1, 'WorkTime', 'WorkPlan')
  ORDER BY a.ArchId DESC$$

CREATE PROCEDURE jop_apl_AkceptWorkCardMonth(Year int, Month int, EmplNum int, UserSign int, OUT ErrDesc varchar(255))
BEGIN
  SET ErrDesc = '', @RETURN_VALUE = -1;
  IF EmplNum IS NULL OR EmplNum <= 0 THEN SET ErrDesc = 'Brak wybranego pracownika dla zatwierdzenia karty pracy';
  ELSEIF Year IS NULL OR Month NOT BETWEEN 1 AND 12 THEN SET ErrDesc = 'Brak wybranego miesiąca karty pracy';
  ELSEIF EXISTS (SELECT 1 FROM jop_apl_work_card_month k WHERE k.EmplNum = EmplNum AND k.Year = Year AND k.Month = Month) THEN
    SET ErrDesc = 'Karta pracy tego miesiąca jest już zatwierdzona';
  ELSE
    INSERT INTO jop_apl_work_card_month (EmplNum, Year, Month, Akcept, UserSign, DateAkcept) VALUES (EmplNum, Year, Month, 'Y', UserSign, NOW());
    SET @RETURN_VALUE = 0;
  END IF;
END$$

CREATE PROCEDURE jop_apl_job_day_analize(UserSign int)
BEGIN
  INSERT INTO jop_apl_work_day (EmplNum, DayDate, HourPlan, HourWork, NoEntry, DateCalc)
    SELECT e.EmplNum, c.DayDate,
      COALESCE((SELECT SUM(p.WorkTimePlan) FROM jop_apl_work_plan p WHERE p.EmplNum = e.EmplNum AND p.DayDate = c.DayDate), 0),
      COALESCE((SELECT SUM(p.WorkTimeAkcp) FROM jop_apl_work_plan p WHERE p.EmplNum = e.EmplNum AND p.DayDate = c.DayDate AND p.WorkDayAkcp = 'Y'), 0),
      IF(c.HoliDay = 'N' AND NOT EXISTS (SELECT 1 FROM jop_apl_work_plan p WHERE p.EmplNum = e.EmplNum AND p.DayDate = c.DayDate
        AND p.WorkDayAkcp = 'Y'), 'Y', 'N'), NOW()
    FROM jop_apl_cale c JOIN jop_apl_empl e
    WHERE c.DayDate < CURDATE() AND (e.WorkStart IS NULL OR e.WorkStart <= c.DayDate) AND (e.WorkStop IS NULL OR e.WorkStop >= c.DayDate)
      AND EXISTS (SELECT 1 FROM jop_apl_opro_empl a WHERE a.EmplNum = e.EmplNum
        AND (a.WorkFrom IS NULL OR a.WorkFrom <= c.DayDate) AND (a.WorkTo IS NULL OR a.WorkTo >= c.DayDate))
  ON DUPLICATE KEY UPDATE HourPlan = VALUES(HourPlan), HourWork = VALUES(HourWork), NoEntry = VALUES(NoEntry), DateCalc = VALUES(DateCalc);
  UPDATE jop_apl_conf SET LastDayAnalize = CURDATE();
END$$

DELIMITER ;
