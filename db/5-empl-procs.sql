-- Employees: card, work parameters, search, moves, extra hours, list (+ EmplList report objects), employee -> projects
DELIMITER $$
-- 'yyyy-MM-dd', 'MM/dd/yyyy ...', 'dd.MM.yyyy ...'; NULL, '' and 'NULL' give NULL
CREATE FUNCTION jop_apl_fn_empl_date(p varchar(50)) RETURNS date DETERMINISTIC
BEGIN
  DECLARE s varchar(50) DEFAULT substring_index(trim(ifnull(p, '')), ' ', 1);
  IF s = '' OR s = 'NULL' THEN RETURN NULL; END IF;
  IF s LIKE '%/%' THEN RETURN str_to_date(s, '%m/%d/%Y'); END IF;
  IF s LIKE '%.%' THEN RETURN str_to_date(s, '%d.%m.%Y'); END IF;
  RETURN str_to_date(left(s, 10), '%Y-%m-%d');
END$$
-- 1 when user pUser may see employee pEmpl: system user, full rights, himself, his people, people of his managers, delegated today
CREATE FUNCTION jop_apl_fn_empl_visable(pUser int, pEmpl int) RETURNS int READS SQL DATA
BEGIN
  IF pUser <= 0 OR pUser = pEmpl OR EXISTS (SELECT 1 FROM jop_apl_empl u WHERE u.EmplNum = pUser AND (u.RightsId = 3 OR u.SuperEmpl = 'Y')) THEN RETURN 1; END IF;
  RETURN EXISTS (SELECT 1 FROM jop_apl_empl e LEFT JOIN jop_apl_empl m ON m.EmplNum = e.MasterEmplNum WHERE e.EmplNum = pEmpl
      AND (e.MasterEmplNum = pUser OR e.MasterEmplNumUnder = pUser OR m.MasterEmplNumUnder = pUser))
    OR EXISTS (SELECT 1 FROM jop_apl_empl_move v WHERE v.EmplNum = pEmpl AND v.MasterEmplNumMove = pUser AND v.DayDate = curdate());
END$$
CREATE FUNCTION jop_apl_fn_empl_dict(pDict int, pKey int) RETURNS nvarchar(255) READS SQL DATA
  RETURN ifnull((SELECT d.DictData FROM jop_apl_dict_detal d WHERE d.DictId = pDict AND d.DictKeyDetal = pKey), '')$$
CREATE FUNCTION jop_apl_fn_empl_name(pEmpl int) RETURNS nvarchar(61) READS SQL DATA
  RETURN ifnull((SELECT concat(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e WHERE e.EmplNum = pEmpl), '')$$
-- combos shared by the employee forms: dictionaries (day types from key 0, no placeholder), control types, managers (group 2) without pEmpl
CREATE PROCEDURE jop_apl_empl_cmb(pCtl varchar(50), pEmpl int)
BEGIN
  DECLARE d int DEFAULT CASE pCtl WHEN 'dtcStatusId' THEN 1 WHEN 'dtcGroupId' THEN 2 WHEN 'dtcSectionId' THEN 3 WHEN 'dtcPositionId' THEN 4
    WHEN 'dtcWorkTimeId' THEN 5 WHEN 'dtcAdresState' THEN 6 WHEN 'dtcAdresCountry' THEN 7 WHEN 'dtcRightsId' THEN 8 WHEN 'dtcWorkDayId' THEN 11 ELSE 0 END;
  IF d > 0 THEN
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName FROM DUAL WHERE d <> 11 UNION ALL
    (SELECT DictKeyDetal, DictData FROM jop_apl_dict_detal WHERE DictId = d AND DictActiv = 'Y' AND (d = 11 OR DictKeyDetal > 0) ORDER BY DictKeyDetal);
  ELSEIF pCtl LIKE 'dtcWorkValId%' THEN
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL SELECT 0, 'Kontrola planu' UNION ALL SELECT 1, 'Kontrola planu i nadgodzin';
  ELSE
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL
    (SELECT EmplNum, concat(SurName, ' ', FirstName) FROM jop_apl_empl WHERE GroupId = 2 AND EmplNum <> ifnull(pEmpl, -1) ORDER BY SurName, FirstName);
  END IF;
END$$
CREATE PROCEDURE jop_apl_cmb_empl(pCtl varchar(50), pMode varchar(10), pEmpl int, pUser int) BEGIN CALL jop_apl_empl_cmb(pCtl, pEmpl); END$$
CREATE PROCEDURE jop_apl_cmb_empl_list(pCtl varchar(50)) BEGIN CALL jop_apl_empl_cmb(pCtl, -1); END$$
CREATE PROCEDURE jop_apl_cmb_empl_serch(pCtl varchar(50), pUser int) BEGIN CALL jop_apl_empl_cmb(pCtl, -1); END$$

CREATE PROCEDURE jop_apl_GetNewEmplId(OUT ErrDesc nvarchar(500), OUT EmpIdNew nvarchar(4))
BEGIN
  SET ErrDesc = '', EmpIdNew = lpad(ifnull((SELECT max(cast(EmplId AS unsigned)) FROM jop_apl_empl), 0) + 1, 4, '0');
END$$
CREATE PROCEDURE jop_apl_GetDataEmpl(pEmpl int)
  SELECT EmplId, FirstName, SurName, PersonalNum, ifnull(date_format(WorkStart, '%Y-%m-%d'), '') AS WorkStart,
    ifnull(date_format(WorkStop, '%Y-%m-%d'), '') AS WorkStop, StatusId, GroupId, SectionId, PositionId, MasterEmplNum, WorkTimeId,
    Street, Block, ZipCode, City, County, ProvinceId, CountryId, NoteAdress, Phone1, Phone2, MobPhone1, MobPhone2, Fax, Mail1, Mail2, Web,
    NoteContact, PicEmpl, NoteEmpl, LoginEmpl, SuperEmpl, LoginStr, PassStr, LoginHost, LoginHostStr, RatingAvg, CostHourWork,
    RightsId, MasterEmplNumUnder
  FROM jop_apl_empl WHERE EmplNum = pEmpl$$
-- overtime per employee and day: worked (accepted) hours above the day's limit
CREATE VIEW jop_apl_empl_extra_hour_day AS
  SELECT w.EmplNum, w.DayDate, max(w.WorkDayIdAkcp) AS WorkDayId,
    sum(w.WorkTimeAkcp) - max(CASE WHEN c.ExtraHaurOverDay > 0 THEN c.ExtraHaurOverDay WHEN c.WorkTimeCalcDay > 0 THEN c.WorkTimeCalcDay
      WHEN c.WorkTimePlanDay > 0 THEN c.WorkTimePlanDay ELSE 8 END) AS ExtraHour
  FROM jop_apl_work_plan w LEFT JOIN jop_apl_empl_conf c ON c.EmplNum = w.EmplNum
  WHERE w.WorkDayAkcp = 'Y' GROUP BY w.EmplNum, w.DayDate HAVING ExtraHour > 0$$
CREATE PROCEDURE jop_apl_GetDataEmplWork(pEmpl int)
  SELECT ifnull(c.WorkTimePlanDay, -1) AS WorkTimePlanDay, ifnull(c.WorkTimePlanMonth, -1) AS WorkTimePlanMonth,
    ifnull(c.WorkTimeCalcDay, -1) AS WorkTimeCalcDay, ifnull(c.WorkTimeCalcMonth, -1) AS WorkTimeCalcMonth,
    ifnull(c.ExtraHaurOverDay, -1) AS ExtraHaurOverDay, ifnull(c.ExtraHaurOverMonth, -1) AS ExtraHaurOverMonth,
    ifnull(c.WorkValIdDay, -1) AS WorkValIdDay, ifnull(c.WorkValIdMonth, -1) AS WorkValIdMonth,
    ifnull(c.CalcHalfHour, 'N') AS CalcHalfHour, ifnull(c.BlockSaturday, 'N') AS BlockSaturday, ifnull(c.BlockSunDay, 'N') AS BlockSunDay,
    ifnull(c.BlockHoliday, 'N') AS BlockHoliday, ifnull(c.FreeDayOnCalendar, 'N') AS FreeDayOnCalendar,
    ifnull(c.WorkValidMonthPlan, 'N') AS WorkValidMonthPlan,
    cast(ifnull((SELECT sum(x.ExtraHour) FROM jop_apl_empl_extra_hour_day x WHERE x.EmplNum = e.EmplNum
      AND NOT EXISTS (SELECT 1 FROM jop_apl_empl_extra_hour s WHERE s.EmplNum = x.EmplNum AND s.DayDate = x.DayDate)), 0) AS double) AS ExtraHour,
    ifnull(c.BlocWorkTime, 'N') AS BlocWorkTime, ifnull(c.BlocWorkPlan, 'N') AS BlocWorkPlan
  FROM jop_apl_empl e LEFT JOIN jop_apl_empl_conf c ON c.EmplNum = e.EmplNum WHERE e.EmplNum = pEmpl$$

CREATE PROCEDURE jop_apl_SaveDataEmpl(Operation char(1), EmplNum int, EmplId nvarchar(4), UserSign int, FirstName nvarchar(30), SurName nvarchar(30),
  PersonalNum nvarchar(12), WorkStart nvarchar(30), WorkStop nvarchar(30), StatusId int, GroupId int, SectionId int, PositionId int,
  MasterEmplNum int, WorkTimeId int, Street nvarchar(40), Block nvarchar(15), ZipCode nvarchar(15), City nvarchar(40), County nvarchar(40),
  ProvinceId int, CountryId int, NoteAdress nvarchar(500), Phone1 nvarchar(30), Phone2 nvarchar(30), MobPhone1 nvarchar(30), MobPhone2 nvarchar(30),
  Fax nvarchar(30), Mail1 nvarchar(50), Mail2 nvarchar(50), Web nvarchar(50), NoteContact nvarchar(500), PicEmpl nvarchar(255), NoteEmpl nvarchar(500),
  LoginEmpl char(1), SuperEmpl char(1), LoginStr nvarchar(15), PassStr nvarchar(15), LoginHost char(1), LoginHostStr nvarchar(50),
  RightsId int, MasterEmplNumUnder int, OUT ErrDesc nvarchar(255), OUT EmplIdNew nvarchar(4), OUT EmplNumNew int)
proc: BEGIN
  DECLARE n int DEFAULT ifnull(EmplNum, -1);
  DECLARE ws date DEFAULT jop_apl_fn_empl_date(WorkStart);
  DECLARE we date DEFAULT jop_apl_fn_empl_date(WorkStop);
  SET ErrDesc = '', EmplIdNew = ifnull(EmplId, ''), EmplNumNew = n, @RETURN_VALUE = -1;
  IF trim(ifnull(SurName, '')) = '' THEN SET ErrDesc = 'Brak nazwiska pracownika'; LEAVE proc; END IF;
  IF trim(ifnull(FirstName, '')) = '' THEN SET ErrDesc = 'Brak imienia pracownika'; LEAVE proc; END IF;
  IF ws IS NOT NULL AND we IS NOT NULL AND we < ws THEN SET ErrDesc = 'Data końca umowy jest wcześniejsza niż data zatrudnienia'; LEAVE proc; END IF;
  IF Operation = 'U' AND NOT EXISTS (SELECT 1 FROM jop_apl_empl e WHERE e.EmplNum = n) THEN SET ErrDesc = 'Brak pracownika do aktualizacji'; LEAVE proc; END IF;
  IF trim(ifnull(LoginStr, '')) <> '' AND EXISTS (SELECT 1 FROM jop_apl_empl e WHERE e.LoginStr = trim(LoginStr) AND e.EmplNum <> n) THEN
    SET ErrDesc = concat('Login ', trim(LoginStr), ' jest już przypisany innemu pracownikowi'); LEAVE proc; END IF;
  IF trim(ifnull(PersonalNum, '')) <> '' AND EXISTS (SELECT 1 FROM jop_apl_empl e WHERE e.PersonalNum = trim(PersonalNum) AND e.EmplNum <> n) THEN
    SET ErrDesc = concat('Pracownik o numerze PESEL ', trim(PersonalNum), ' już istnieje'); LEAVE proc; END IF;
  IF Operation = 'A' THEN
    SET n = ifnull((SELECT max(e.EmplNum) FROM jop_apl_empl e), 0) + 1;
    SET EmplIdNew = lpad(ifnull((SELECT max(cast(e.EmplId AS unsigned)) FROM jop_apl_empl e), 0) + 1, 4, '0');
    INSERT INTO jop_apl_empl (EmplNum, EmplId) VALUES (n, EmplIdNew);
  ELSEIF Operation <> 'U' THEN SET ErrDesc = 'Nieznana operacja'; LEAVE proc;
  END IF;
  UPDATE jop_apl_empl e SET e.FirstName = trim(FirstName), e.SurName = trim(SurName), e.PersonalNum = ifnull(trim(PersonalNum), ''),
    e.WorkStart = ws, e.WorkStop = we, e.StatusId = ifnull(StatusId, -1), e.GroupId = ifnull(GroupId, -1), e.SectionId = ifnull(SectionId, -1),
    e.PositionId = ifnull(PositionId, -1), e.MasterEmplNum = ifnull(MasterEmplNum, -1), e.WorkTimeId = ifnull(WorkTimeId, -1),
    e.Street = ifnull(Street, ''), e.Block = ifnull(Block, ''), e.ZipCode = ifnull(ZipCode, ''), e.City = ifnull(City, ''), e.County = ifnull(County, ''),
    e.ProvinceId = ifnull(ProvinceId, -1), e.CountryId = ifnull(CountryId, -1), e.NoteAdress = ifnull(NoteAdress, ''),
    e.Phone1 = ifnull(Phone1, ''), e.Phone2 = ifnull(Phone2, ''), e.MobPhone1 = ifnull(MobPhone1, ''), e.MobPhone2 = ifnull(MobPhone2, ''),
    e.Fax = ifnull(Fax, ''), e.Mail1 = ifnull(Mail1, ''), e.Mail2 = ifnull(Mail2, ''), e.Web = ifnull(Web, ''), e.NoteContact = ifnull(NoteContact, ''),
    e.PicEmpl = ifnull(PicEmpl, ''), e.NoteEmpl = ifnull(NoteEmpl, ''), e.LoginEmpl = ifnull(LoginEmpl, 'N'), e.SuperEmpl = ifnull(SuperEmpl, 'N'),
    e.LoginStr = ifnull(trim(LoginStr), ''), e.PassStr = ifnull(PassStr, ''), e.LoginHost = ifnull(LoginHost, 'N'), e.LoginHostStr = ifnull(LoginHostStr, ''),
    e.RightsId = ifnull(RightsId, -1), e.MasterEmplNumUnder = ifnull(MasterEmplNumUnder, -1), e.UserSign = ifnull(UserSign, 0), e.UpdateDate = now()
  WHERE e.EmplNum = n;
  SET EmplNumNew = n, @RETURN_VALUE = 0;
END$$
CREATE PROCEDURE jop_apl_SaveDataEmplWork(Operation char(1), EmplNum int, UserSign int, WorkTimePlanDay int, WorkTimePlanMonth int, WorkTimeCalcDay int,
  WorkTimeCalcMonth int, ExtraHaurOverDay int, ExtraHaurOverMonth int, WorkValIdDay int, WorkValIdMonth int, CalcHalfHour char(1), BlockSaturday char(1),
  BlockSunDay char(1), BlockHoliday char(1), FreeDayOnCalendar char(1), WorkValidMonthPlan char(1), BlocWorkTime char(1), BlocWorkPlan char(1),
  OUT ErrDesc nvarchar(255))
BEGIN
  SET ErrDesc = '';
  IF NOT EXISTS (SELECT 1 FROM jop_apl_empl e WHERE e.EmplNum = EmplNum) THEN
    SET ErrDesc = 'Brak pracownika do zapisu parametrów pracy', @RETURN_VALUE = -1;
  ELSE
    REPLACE INTO jop_apl_empl_conf VALUES (EmplNum, ifnull(WorkTimePlanDay, -1), ifnull(WorkTimePlanMonth, -1), ifnull(WorkTimeCalcDay, -1),
      ifnull(WorkTimeCalcMonth, -1), ifnull(ExtraHaurOverDay, -1), ifnull(ExtraHaurOverMonth, -1), ifnull(WorkValIdDay, -1), ifnull(WorkValIdMonth, -1),
      ifnull(CalcHalfHour, 'N'), ifnull(BlockSaturday, 'N'), ifnull(BlockSunDay, 'N'), ifnull(BlockHoliday, 'N'), ifnull(FreeDayOnCalendar, 'N'),
      ifnull(WorkValidMonthPlan, 'N'), ifnull(BlocWorkTime, 'N'), ifnull(BlocWorkPlan, 'N'));
  END IF;
END$$
-- navigation F/B/N/L over the employees visible to the user, by EmplId; return 1 with a message at either end
CREATE PROCEDURE jop_apl_SerchEmpl(EmplId nvarchar(4), SerchStat char(1), UserSign int, OUT ErrDesc nvarchar(500), OUT EmplIdNew nvarchar(4))
BEGIN
  DECLARE cur nvarchar(4) DEFAULT ifnull(EmplId, '');
  DECLARE st char(1) DEFAULT IF(cur = '' AND SerchStat = 'N', 'F', IF(cur = '' AND SerchStat = 'B', 'L', SerchStat));
  SET ErrDesc = '';
  SET EmplIdNew = (SELECT CASE st WHEN 'F' THEN min(e.EmplId) WHEN 'L' THEN max(e.EmplId)
      WHEN 'N' THEN min(IF(e.EmplId > cur, e.EmplId, NULL)) ELSE max(IF(e.EmplId < cur, e.EmplId, NULL)) END
    FROM jop_apl_empl e WHERE e.EmplNum > 0 AND jop_apl_fn_empl_visable(UserSign, e.EmplNum) = 1);
  IF EmplIdNew IS NULL AND st IN ('N', 'B') AND cur <> '' THEN
    SET EmplIdNew = cur, ErrDesc = IF(st = 'N', 'Ostatni pracownik na liście', 'Pierwszy pracownik na liście'), @RETURN_VALUE = 1;
  END IF;
  SET EmplIdNew = ifnull(EmplIdNew, '');
END$$
CREATE PROCEDURE jop_apl_GetEmplCountVisable(UserSign int, OUT EmplCount int)
  SET EmplCount = (SELECT count(*) FROM jop_apl_empl e WHERE e.EmplNum > 0 AND jop_apl_fn_empl_visable(UserSign, e.EmplNum) = 1)$$
-- proposes a free login (first letter of the first name + surname, Latin letters) and a random password
CREATE PROCEDURE jop_apl_empl_gen_login(pEmpl int, pUser int)
BEGIN
  DECLARE b nvarchar(15) DEFAULT ifnull((SELECT lower(left(concat(left(e.FirstName, 1), e.SurName), 12)) FROM jop_apl_empl e WHERE e.EmplNum = pEmpl), '');
  DECLARE l nvarchar(15);
  DECLARE i int DEFAULT 0;
  SET b = replace(replace(replace(replace(replace(replace(replace(replace(replace(b, 'ą', 'a'), 'ć', 'c'), 'ę', 'e'), 'ł', 'l'), 'ń', 'n'), 'ó', 'o'), 'ś', 's'), 'ź', 'z'), 'ż', 'z');
  SET b = IF(b = '', 'user', regexp_replace(b, '[^a-z0-9]', '')), l = b;
  WHILE EXISTS (SELECT 1 FROM jop_apl_empl e WHERE e.LoginStr = l AND e.EmplNum <> ifnull(pEmpl, -1)) DO SET i = i + 1, l = concat(b, i); END WHILE;
  SELECT l AS LoginStr, substring(md5(concat(rand(), now(6))), 1, 8) AS PasswordStr;
END$$

-- moves: day-by-day delegation to another superior
CREATE PROCEDURE jop_apl_grd_empl_work(pEmpl int, pFrom varchar(30), pTo varchar(30), pUser int)
  SELECT date_format(v.DayDate, '%Y-%m-%d') AS `Data;DayDate:80:0:D`, jop_apl_fn_empl_name(v.MasterEmplNumMove) AS `Kierownik;Master:180:0:S`,
    v.DescMove AS `Uwagi;DescMove:200:0:S`, jop_apl_fn_empl_name(v.UserSign) AS `Wprowadził;UserSign:150:0:S`,
    ifnull((SELECT max(w.WorkDayId) FROM jop_apl_work_plan w WHERE w.EmplNum = v.EmplNum AND w.DayDate = v.DayDate), 0) AS `Status;WorkDayId:0:0:K`,
    IF(v.DayDate >= curdate(), 'O', 'C') AS `Stan;Open:40:2:S`, date_format(v.DayDate, '%Y-%m-%d') AS `Dzień;Day:0:0:K`,
    v.MasterEmplNumMove AS `Kier;MasterEmplNumMove:0:0:K`, v.EmplNum AS `Prac;EmplNum:0:0:K`
  FROM jop_apl_empl_move v WHERE v.EmplNum = pEmpl AND v.DayDate >= ifnull(jop_apl_fn_empl_date(pFrom), '1900-01-01')
    AND v.DayDate <= ifnull(jop_apl_fn_empl_date(pTo), '2999-12-31') ORDER BY v.DayDate$$
CREATE PROCEDURE jop_apl_SaveEmplMove(Operation char(1), EmplNum int, MasterEmplNumMove int, MoveFrom nvarchar(30), MoveTo nvarchar(30),
  DescMove nvarchar(50), UserSign int, OUT ErrDesc nvarchar(500))
proc: BEGIN
  DECLARE f date DEFAULT jop_apl_fn_empl_date(MoveFrom);
  DECLARE t date DEFAULT ifnull(jop_apl_fn_empl_date(MoveTo), f);
  SET ErrDesc = '', @RETURN_VALUE = -1;
  IF ifnull(EmplNum, -1) <= 0 THEN SET ErrDesc = 'Brak wybranego pracownika'; LEAVE proc; END IF;
  IF f IS NULL THEN SET ErrDesc = 'Brak daty początku przypisania kierownika'; LEAVE proc; END IF;
  IF t < f THEN SET ErrDesc = 'Data końca przypisania jest wcześniejsza niż data początku'; LEAVE proc; END IF;
  IF f < curdate() THEN SET ErrDesc = 'Brak możliwości zmiany przypisania kierownika dla dni przeszłych'; LEAVE proc; END IF;
  IF Operation = 'D' THEN
    DELETE v FROM jop_apl_empl_move v WHERE v.EmplNum = EmplNum AND v.MasterEmplNumMove = MasterEmplNumMove AND v.DayDate BETWEEN f AND t;
  ELSEIF Operation = 'A' THEN
    IF ifnull(MasterEmplNumMove, -1) <= 0 THEN SET ErrDesc = 'Brak wybranego kierownika'; LEAVE proc; END IF;
    IF MasterEmplNumMove = EmplNum THEN SET ErrDesc = 'Pracownik nie może być swoim kierownikiem'; LEAVE proc; END IF;
    IF datediff(t, f) > 366 THEN SET ErrDesc = 'Zakres przypisania kierownika nie może przekraczać roku'; LEAVE proc; END IF;
    WHILE f <= t DO
      REPLACE INTO jop_apl_empl_move (EmplNum, DayDate, MasterEmplNumMove, DescMove, UserSign) VALUES (EmplNum, f, MasterEmplNumMove, ifnull(DescMove, ''), UserSign);
      SET f = f + INTERVAL 1 DAY;
    END WHILE;
  ELSE SET ErrDesc = 'Nieznana operacja'; LEAVE proc;
  END IF;
  SET @RETURN_VALUE = 0;
END$$

-- extra hours: computed overtime days, settled ones (C) from jop_apl_empl_extra_hour
CREATE PROCEDURE jop_apl_grd_empl_extra_hour(pEmpl int, pFrom varchar(30), pTo varchar(30), pOpen varchar(4), pUser int)
  SELECT date_format(x.DayDate, '%Y-%m-%d') AS `Data;DayDate:80:0:D`, ifnull(s.ExtraHour, x.ExtraHour) AS `Godziny;ExtraHour:60:1:Q`,
      x.WorkDayId AS `Status;WorkDayId:0:0:K`, IF(s.DayDate IS NULL, 'O', 'C') AS `Stan;Close:0:0:K`,
      IF(s.DayDate IS NULL, 'O', 'C') AS `Rozl.;Open:40:2:S`, date_format(x.DayDate, '%Y-%m-%d') AS `Dzień;Day:0:0:K`,
      ifnull(s.DocNum, '') AS `Dokument;DocNum:120:0:S`
    FROM jop_apl_empl_extra_hour_day x LEFT JOIN jop_apl_empl_extra_hour s ON s.EmplNum = x.EmplNum AND s.DayDate = x.DayDate
    WHERE x.EmplNum = pEmpl AND x.DayDate >= ifnull(jop_apl_fn_empl_date(pFrom), '1900-01-01') AND x.DayDate <= ifnull(jop_apl_fn_empl_date(pTo), '2999-12-31')
      AND (pOpen <> 'Y' OR s.DayDate IS NULL) ORDER BY x.DayDate$$
CREATE FUNCTION jop_apl_fn_DocNum_ExtraHour(pEmpl int) RETURNS nvarchar(16) READS SQL DATA
BEGIN
  DECLARE p nvarchar(13) DEFAULT concat('NG/', ifnull((SELECT e.EmplId FROM jop_apl_empl e WHERE e.EmplNum = pEmpl), '0000'), '/', year(curdate()), '/');
  RETURN concat(p, lpad(ifnull((SELECT max(cast(substring(d.DocNum, 14) AS unsigned)) FROM jop_apl_empl_extra_hour_doc d WHERE d.DocNum LIKE concat(p, '%')), 0) + 1, 3, '0'));
END$$
CREATE PROCEDURE jop_apl_SaveEmplExtraHour(EmplNum int, DocNum nvarchar(16), DocDate nvarchar(30), DocDesc nvarchar(50), DayDateLst nvarchar(4000),
  ExtraHourPlan char(1), UserSign int, OUT ErrDesc nvarchar(500))
proc: BEGIN
  DECLARE lst nvarchar(4000) DEFAULT concat(trim(ifnull(DayDateLst, '')), ',');
  DECLARE d date;
  SET ErrDesc = '', @RETURN_VALUE = -1;
  IF trim(ifnull(DocNum, '')) = '' THEN SET ErrDesc = 'Brak numeru dokumentu rozliczenia'; LEAVE proc; END IF;
  IF EXISTS (SELECT 1 FROM jop_apl_empl_extra_hour_doc x WHERE x.DocNum = trim(DocNum)) THEN
    SET ErrDesc = concat('Dokument ', trim(DocNum), ' już istnieje'); LEAVE proc; END IF;
  START TRANSACTION;
  WHILE lst <> ',' AND lst <> '' DO
    SET d = jop_apl_fn_empl_date(substring_index(lst, ',', 1)), lst = substring(lst, locate(',', lst) + 1);
    IF d IS NOT NULL THEN
      IF EXISTS (SELECT 1 FROM jop_apl_empl_extra_hour s WHERE s.EmplNum = EmplNum AND s.DayDate = d) THEN
        ROLLBACK; SET ErrDesc = concat('Godziny nadliczbowe dnia ', d, ' są już rozliczone'); LEAVE proc; END IF;
      INSERT INTO jop_apl_empl_extra_hour (EmplNum, DayDate, ExtraHour, Status, DocNum)
        SELECT x.EmplNum, x.DayDate, x.ExtraHour, 'C', trim(DocNum) FROM jop_apl_empl_extra_hour_day x WHERE x.EmplNum = EmplNum AND x.DayDate = d;
    END IF;
  END WHILE;
  IF NOT EXISTS (SELECT 1 FROM jop_apl_empl_extra_hour s WHERE s.DocNum = trim(DocNum)) THEN
    ROLLBACK; SET ErrDesc = 'Brak godzin nadliczbowych do rozliczenia'; LEAVE proc; END IF;
  INSERT INTO jop_apl_empl_extra_hour_doc (DocNum, EmplNum, DocDate, DocDesc, ExtraHour, ExtraHourPlan, UserSign)
    VALUES (trim(DocNum), EmplNum, ifnull(jop_apl_fn_empl_date(DocDate), curdate()), ifnull(DocDesc, ''),
      (SELECT sum(s.ExtraHour) FROM jop_apl_empl_extra_hour s WHERE s.DocNum = trim(DocNum)), ifnull(ExtraHourPlan, 'N'), UserSign);
  COMMIT;
  SET @RETURN_VALUE = 0;
END$$

-- employee list: saved filters per user, list rows kept for the report
CREATE PROCEDURE jop_apl_empl_list_param(pUser int, pDel varchar(4))
BEGIN
  IF pDel = 'Y' THEN
    DELETE FROM jop_apl_empl_list_param WHERE UserSign = pUser;
    SELECT IF(row_count() > 0, 1, 0) AS ExistsParam, -1 AS SectionId, -1 AS GroupId, -1 AS StatusId, -1 AS WorkTimeId, -1 AS PositionId,
      -1 AS MasterEmplNum, '' AS WorkStart, '' AS WorkStop, 'N' AS LogActive, -1 AS RightsId, 'N' AS SuperEmpl;
  ELSE
    SELECT 1 AS ExistsParam, SectionId, GroupId, StatusId, WorkTimeId, PositionId, MasterEmplNum, WorkStart, WorkStop, LogActive, RightsId, SuperEmpl
    FROM jop_apl_empl_list_param WHERE UserSign = pUser;
  END IF;
END$$
CREATE PROCEDURE jop_apl_grd_empl_list(pUser int, pRapTimeId int, pCol int, pKey nvarchar(100), pAll varchar(4), pFrom varchar(30), pTo varchar(30),
  pStatus int, pGroup int, pSection int, pPosition int, pMaster int, pWorkTime int, pLog varchar(4), pRights int, pSuper varchar(4))
BEGIN
  DECLARE f date DEFAULT jop_apl_fn_empl_date(pFrom);
  DECLARE t date DEFAULT jop_apl_fn_empl_date(pTo);
  DECLARE k nvarchar(102) DEFAULT IF(ifnull(pKey, '') = '', NULL, IF(pAll = 'Y', concat('%', pKey, '%'), concat(pKey, '%')));
  REPLACE INTO jop_apl_empl_list_param VALUES (pUser, ifnull(pSection, -1), ifnull(pGroup, -1), ifnull(pStatus, -1), ifnull(pWorkTime, -1),
    ifnull(pPosition, -1), ifnull(pMaster, -1), ifnull(date_format(f, '%Y-%m-%d'), ''), ifnull(date_format(t, '%Y-%m-%d'), ''),
    IF(pLog = 'Y', 'Y', 'N'), ifnull(pRights, -1), IF(pSuper = 'Y', 'Y', 'N'));
  DELETE FROM jop_apl_empl_list_rap WHERE UserSign = pUser;
  SET @empl_lp = 0;
  INSERT INTO jop_apl_empl_list_rap (UserSign, RapTimeId, LineNum, EmplNum, EmplId, SurName, FirstName, StatusName, SectionName, PositionName,
      GroupName, WorkStart, WorkStop, MasterName)
    SELECT pUser, pRapTimeId, @empl_lp := @empl_lp + 1, r.* FROM (
      SELECT e.EmplNum, e.EmplId, e.SurName, e.FirstName, jop_apl_fn_empl_dict(1, e.StatusId), jop_apl_fn_empl_dict(3, e.SectionId),
        jop_apl_fn_empl_dict(4, e.PositionId), jop_apl_fn_empl_dict(2, e.GroupId), ifnull(date_format(e.WorkStart, '%Y-%m-%d'), ''),
        ifnull(date_format(e.WorkStop, '%Y-%m-%d'), ''), jop_apl_fn_empl_name(e.MasterEmplNum)
      FROM jop_apl_empl e
      WHERE e.EmplNum > 0 AND jop_apl_fn_empl_visable(pUser, e.EmplNum) = 1
        AND (k IS NULL OR CASE pCol WHEN 2 THEN e.SurName WHEN 3 THEN e.FirstName WHEN 4 THEN e.PersonalNum ELSE e.EmplId END LIKE k)
        AND (f IS NULL OR e.WorkStart >= f) AND (t IS NULL OR e.WorkStop <= t)
        AND (ifnull(pStatus, -1) <= 0 OR e.StatusId = pStatus) AND (ifnull(pGroup, -1) <= 0 OR e.GroupId = pGroup)
        AND (ifnull(pSection, -1) <= 0 OR e.SectionId = pSection) AND (ifnull(pPosition, -1) <= 0 OR e.PositionId = pPosition)
        AND (ifnull(pMaster, -1) <= 0 OR e.MasterEmplNum = pMaster) AND (ifnull(pWorkTime, -1) <= 0 OR e.WorkTimeId = pWorkTime)
        AND (pLog <> 'Y' OR e.LoginEmpl = 'Y') AND (ifnull(pRights, -1) <= 0 OR e.RightsId = pRights) AND (pSuper <> 'Y' OR e.SuperEmpl = 'Y')
      ORDER BY CASE pCol WHEN 2 THEN e.SurName WHEN 3 THEN e.FirstName WHEN 4 THEN e.PersonalNum WHEN 5 THEN e.WorkStart WHEN 6 THEN e.WorkStop
        ELSE e.EmplId END, e.EmplId) r;
  SELECT e.EmplId AS `Kod;EmplId:42:0:S`, e.SurName AS `Nazwisko;SurName:100:0:S`, e.FirstName AS `Imię;FirstName:100:0:S`,
    e.PersonalNum AS `Pesel;PersonalNum:80:0:S`, l.WorkStart AS `Zatrudniony;WorkStart:70:0:D`, l.WorkStop AS `Koniec umowy;WorkStop:70:0:D`,
    e.LoginEmpl AS `Logowanie;LoginEmpl:70:2:S`, l.StatusName AS `Status;StatusId:70:0:S`,
    concat(l.PositionName, IF(l.SectionName = '', '', concat(' / ', l.SectionName))) AS `Stanowisko / Dział;PositionId:240:0:S`,
    concat_ws(' ', nullif(e.Street, ''), nullif(e.Block, ''), nullif(e.ZipCode, ''), nullif(e.City, '')) AS `Adres;City:340:0:S`,
    l.MasterName AS `Kierownik;MasterEmplNum:180:0:S`, e.Phone1 AS `Telefon;Phone1:120:0:S`,
    e.EmplNum AS `Nr;EmplNum:0:0:K`, e.RightsId AS `Prawa;RightsId:0:0:K`
  FROM jop_apl_empl_list_rap l JOIN jop_apl_empl e ON e.EmplNum = l.EmplNum WHERE l.UserSign = pUser ORDER BY l.LineNum;
END$$
-- employee search dialog; FormNumParent 22 (re-login) lists only employees who may log in
CREATE PROCEDURE jop_apl_grd_empl_serch(pCol int, pUser int, pKey nvarchar(100), pAll varchar(4), pFrom varchar(30), pTo varchar(30),
  pStatus int, pGroup int, pSection int, pPosition int, pMaster int, pWorkTime int, pParent int)
BEGIN
  DECLARE k nvarchar(102) DEFAULT IF(ifnull(pKey, '') = '', NULL, IF(pAll = 'Y', concat('%', pKey, '%'), concat(pKey, '%')));
  SELECT e.SurName AS `Nazwisko;SurName:120:0:S`, e.FirstName AS `Imię;FirstName:100:0:S`, e.EmplId AS `Kod;EmplIdShow:50:0:S`,
    e.PersonalNum AS `Pesel;PersonalNum:90:0:S`, jop_apl_fn_empl_dict(4, e.PositionId) AS `Stanowisko;PositionId:150:0:S`,
    jop_apl_fn_empl_dict(3, e.SectionId) AS `Dział;SectionId:120:0:S`, jop_apl_fn_empl_name(e.MasterEmplNum) AS `Kierownik;MasterEmplNum:150:0:S`,
    e.EmplId AS `Id;EmplId:0:0:K`
  FROM jop_apl_empl e
  WHERE e.EmplNum > 0 AND jop_apl_fn_empl_visable(pUser, e.EmplNum) = 1 AND (ifnull(pParent, 0) <> 22 OR e.LoginEmpl = 'Y')
    AND (k IS NULL OR CASE pCol WHEN 2 THEN e.FirstName WHEN 3 THEN e.EmplId WHEN 4 THEN e.PersonalNum ELSE e.SurName END LIKE k)
    AND (jop_apl_fn_empl_date(pFrom) IS NULL OR e.WorkStart >= jop_apl_fn_empl_date(pFrom))
    AND (jop_apl_fn_empl_date(pTo) IS NULL OR e.WorkStop <= jop_apl_fn_empl_date(pTo))
    AND (ifnull(pStatus, -1) <= 0 OR e.StatusId = pStatus) AND (ifnull(pGroup, -1) <= 0 OR e.GroupId = pGroup)
    AND (ifnull(pSection, -1) <= 0 OR e.SectionId = pSection) AND (ifnull(pPosition, -1) <= 0 OR e.PositionId = pPosition)
    AND (ifnull(pMaster, -1) <= 0 OR e.MasterEmplNum = pMaster) AND (ifnull(pWorkTime, -1) <= 0 OR e.WorkTimeId = pWorkTime)
  ORDER BY CASE pCol WHEN 2 THEN e.FirstName WHEN 3 THEN e.EmplId WHEN 4 THEN e.PersonalNum ELSE e.SurName END, e.SurName, e.FirstName;
END$$

-- employee -> projects: combos and the employee's planned days on projects
CREATE PROCEDURE jop_apl_cmb_employee_project(pCtl varchar(50), pMode varchar(10), pEmpl int, pFrom varchar(30), pTo varchar(30), pAll varchar(4))
BEGIN
  DECLARE f date DEFAULT ifnull(jop_apl_fn_empl_date(pFrom), '1900-01-01');
  DECLARE t date DEFAULT ifnull(jop_apl_fn_empl_date(pTo), '2999-12-31');
  IF pCtl = 'dtcProjEntry' THEN
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL
    (SELECT ProjEntry, concat(ProjCode, ' - ', ProjName) FROM jop_apl_opro WHERE ProjCode IS NOT NULL AND (ProjStop IS NULL OR ProjStop >= curdate()) ORDER BY ProjCode);
  ELSEIF pCtl IN ('dtcProjEntrySerch', 'dtcProjEntryDell') THEN
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL
    (SELECT p.ProjEntry, concat(p.ProjCode, ' - ', p.ProjName) FROM jop_apl_opro p JOIN jop_apl_opro_empl a ON a.ProjEntry = p.ProjEntry
     WHERE a.EmplNum = pEmpl AND ifnull(a.WorkFrom, '1900-01-01') <= t AND ifnull(a.WorkTo, '2999-12-31') >= f ORDER BY p.ProjCode);
  ELSEIF pCtl = 'dtcMasterEmplNum' AND pAll <> 'Y' THEN
    SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL
    (SELECT m.EmplNum, concat(m.SurName, ' ', m.FirstName) FROM jop_apl_empl e JOIN jop_apl_empl m ON m.EmplNum = e.MasterEmplNum WHERE e.EmplNum = pEmpl);
  ELSE
    CALL jop_apl_empl_cmb(pCtl, pEmpl);
  END IF;
END$$
CREATE PROCEDURE jop_apl_grd_employee_project_edit(pCol int, pEmpl int, pProj int, pFrom varchar(30), pTo varchar(30), pUser int)
  SELECT p.ProjCode AS `Projekt;ProjCode:70:0:S`, p.ProjName AS `Nazwa projektu;ProjName:200:0:S`,
    date_format(w.DayDate, '%Y-%m-%d') AS `Data;DayDate:80:0:D`, elt(weekday(w.DayDate) + 1, 'Pn', 'Wt', 'Śr', 'Cz', 'Pt', 'So', 'Nd') AS `Dzień;DayWeek:40:2:S`,
    w.WorkTimePlan AS `Plan;WorkTimePlan:50:1:Q`, jop_apl_fn_empl_dict(11, w.WorkDayId) AS `Status dnia;WorkDayName:120:0:S`,
    jop_apl_fn_empl_name(w.MasterEmplNum) AS `Kierownik;MasterEmplNum:150:0:S`,
    w.WorkDayId AS `Status;WorkDayId:0:0:K`, date_format(w.DayDate, '%Y-%m-%d') AS `Dzień;Day:0:0:K`,
    IF(w.DayDate < curdate() OR EXISTS (SELECT 1 FROM jop_apl_work_card_month k WHERE k.EmplNum = w.EmplNum AND k.Year = year(w.DayDate)
      AND k.Month = month(w.DayDate) AND k.Akcept = 'Y'), 'C', 'O') AS `Stan;Open:40:2:S`,
    w.EmplNum AS `Prac;EmplNum:0:0:K`, w.ProjEntry AS `Proj;ProjEntry:0:0:K`
  FROM jop_apl_work_plan w JOIN jop_apl_opro p ON p.ProjEntry = w.ProjEntry
  WHERE w.EmplNum = pEmpl AND (ifnull(pProj, -1) <= 0 OR w.ProjEntry = pProj)
    AND w.DayDate >= ifnull(jop_apl_fn_empl_date(pFrom), '1900-01-01') AND w.DayDate <= ifnull(jop_apl_fn_empl_date(pTo), '2999-12-31')
  ORDER BY w.DayDate, p.ProjCode$$

-- report EmplList / EmplListXLS (rows staged by jop_apl_grd_empl_list)
CREATE TABLE rpt_o_nag_EmplList (ProcName varchar(100) NOT NULL, ProcParam varchar(200) NOT NULL, UserSign int NOT NULL DEFAULT 0,
  HostName nvarchar(128) NOT NULL DEFAULT '', RapTimeId int NOT NULL DEFAULT 0)$$
CREATE TABLE rpt_o_nag_EmplListXLS LIKE rpt_o_nag_EmplList$$
INSERT INTO rpt_o_nag_EmplList (ProcName, ProcParam) VALUES ('rpt_o_proc_EmplList', '@UserSign int,@HostName nvarchar(128),@RapTimeId int')$$
INSERT INTO rpt_o_nag_EmplListXLS SELECT * FROM rpt_o_nag_EmplList$$
CREATE VIEW rpt_o_lin_EmplList AS SELECT l.*, e.PersonalNum, e.LoginEmpl, e.Phone1, e.City FROM jop_apl_empl_list_rap l JOIN jop_apl_empl e ON e.EmplNum = l.EmplNum$$
CREATE VIEW rpt_o_lin_EmplListXLS AS SELECT * FROM rpt_o_lin_EmplList$$
CREATE PROCEDURE rpt_o_ini_EmplList(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100),
  PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Result$$
CREATE PROCEDURE rpt_o_ini_EmplListXLS(RaportName nvarchar(100), PrefixNag nvarchar(100), PrefixLin nvarchar(100), PrefixProc nvarchar(100),
  PrefixProcIni nvarchar(100), Status int) SELECT 0 AS Result$$
CREATE PROCEDURE rpt_o_proc_EmplList(UserSign nvarchar(20), HostName nvarchar(128), RapTimeId nvarchar(20))
BEGIN
  UPDATE rpt_o_nag_EmplList n SET n.UserSign = UserSign, n.HostName = ifnull(HostName, ''), n.RapTimeId = RapTimeId;
  UPDATE rpt_o_nag_EmplListXLS n SET n.UserSign = UserSign, n.HostName = ifnull(HostName, ''), n.RapTimeId = RapTimeId;
  UPDATE jop_apl_empl_list_rap l SET l.HostName = ifnull(HostName, '') WHERE l.UserSign = UserSign;
  SELECT 0 AS Result;
END$$
DELIMITER ;
