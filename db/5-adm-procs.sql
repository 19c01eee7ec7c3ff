-- Administration: employee and superior combos, superior replacement with its history, clearing entered data
DELIMITER $$
CREATE PROCEDURE jop_apl_cmb_adm_user_log(pCtl varchar(50), pUser int)
  SELECT -1 AS KeyId, '-Wybór-' AS KeyName UNION ALL
  (SELECT e.EmplNum, concat(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e
   WHERE e.EmplNum > 0 AND IF(pCtl = 'dtcMasterEmplNum', e.LoginEmpl = 'Y' AND e.EmplNum <> pUser, e.GroupId = 2)
   ORDER BY e.SurName, e.FirstName)$$
CREATE PROCEDURE jop_apl_adm_ReplaceMasterEmpl(EmplNumMasterFrom int, EmplNumMasterTo int, Note nvarchar(50), UserSign int, OUT ErrDesc nvarchar(500))
proc: BEGIN
  DECLARE n int;
  SET ErrDesc = '';
  IF ifnull(EmplNumMasterFrom, 0) <= 0 OR ifnull(EmplNumMasterTo, 0) <= 0 OR EmplNumMasterFrom = EmplNumMasterTo
     OR (SELECT count(*) FROM jop_apl_empl e WHERE e.EmplNum IN (EmplNumMasterFrom, EmplNumMasterTo)) < 2 THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Brak poprawnie wskazanych kierowników do zamiany'; LEAVE proc;
  END IF;
  UPDATE jop_apl_empl e SET e.MasterEmplNum = EmplNumMasterTo WHERE e.MasterEmplNum = EmplNumMasterFrom AND e.EmplNum <> EmplNumMasterTo;
  SET n = row_count();
  UPDATE jop_apl_empl e SET e.MasterEmplNumUnder = EmplNumMasterTo WHERE e.MasterEmplNumUnder = EmplNumMasterFrom AND e.EmplNum <> EmplNumMasterTo;
  UPDATE jop_apl_work_plan w SET w.MasterEmplNum = EmplNumMasterTo
  WHERE w.MasterEmplNum = EmplNumMasterFrom AND w.DayDate >= curdate() AND w.EmplNum <> EmplNumMasterTo;
  UPDATE jop_apl_opro_empl a SET a.MasterEmplNum = EmplNumMasterTo WHERE a.MasterEmplNum = EmplNumMasterFrom AND a.EmplNum <> EmplNumMasterTo;
  INSERT INTO jop_apl_adm_user_log (EmplNumMasterFrom, EmplNumMasterTo, EmplCount, Note, UserSign)
  VALUES (EmplNumMasterFrom, EmplNumMasterTo, n, ifnull(Note, ''), ifnull(UserSign, 0));
END$$
-- administrators see every replacement, others the ones they made
CREATE PROCEDURE jop_apl_grd_user_log_arch(pUser int)
  SELECT date_format(l.LogDate, '%Y-%m-%d %H:%i') AS `Data zmiany;LogDate:110:0:S`,
    ifnull((SELECT concat(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e WHERE e.EmplNum = l.EmplNumMasterFrom), '') AS `Z kierownika;EmplNumMasterFrom:150:0:S`,
    ifnull((SELECT concat(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e WHERE e.EmplNum = l.EmplNumMasterTo), '') AS `Na kierownika;EmplNumMasterTo:150:0:S`,
    l.EmplCount AS `Pracowników;EmplCount:80:1:S`, l.Note AS `Uwagi;Note:200:0:S`,
    IF(l.UserSign = 0, 'Użytkownik systemowy', ifnull((SELECT concat(e.SurName, ' ', e.FirstName) FROM jop_apl_empl e WHERE e.EmplNum = l.UserSign), ''))
      AS `Wykonał;UserSign:150:0:S`
  FROM jop_apl_adm_user_log l
  WHERE pUser <= 0 OR l.UserSign = pUser OR EXISTS (SELECT 1 FROM jop_apl_empl u WHERE u.EmplNum = pUser AND (u.RightsId = 3 OR u.SuperEmpl = 'Y'))
  ORDER BY l.LogId DESC$$
-- empties the working tables (plans, worked time, cards, moves, overtime, assignments, history); master data stays
CREATE PROCEDURE jop_apl_adm_ClearData()
BEGIN
  DELETE FROM jop_apl_work_plan; DELETE FROM jop_apl_work_plan_arch; DELETE FROM jop_apl_work_card_month; DELETE FROM jop_apl_work_day;
  DELETE FROM jop_apl_opro_empl; DELETE FROM jop_apl_empl_move; DELETE FROM jop_apl_empl_extra_hour; DELETE FROM jop_apl_empl_extra_hour_doc;
  DELETE FROM jop_apl_adm_user_log;
END$$
DELIMITER ;
