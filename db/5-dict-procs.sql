-- Dictionaries: combo over one dictionary, read one record, add or update a record
DELIMITER $$
CREATE PROCEDURE jop_apl_dict_cmb(d int)
  SELECT IF(d = 11, 0, -1) AS KeyId, '-Wybór-' AS KeyName UNION ALL
  (SELECT DictKeyDetal, DictData FROM jop_apl_dict_detal WHERE DictId = d AND DictActiv = 'Y' AND DictKeyDetal > 0 ORDER BY DictKeyDetal)$$
CREATE PROCEDURE jop_apl_Get_Dict_Record(DictKey int, DictKeyDetal nvarchar(20))
BEGIN
  SELECT DictData AS ParamData, DictActiv AS ParamActive, WorkSymbol, WorkHour, WorkDayIdShort, WorkDayIdDesc
  FROM jop_apl_dict_detal d WHERE d.DictId = DictKey AND d.DictKeyDetal = DictKeyDetal;
END$$
CREATE PROCEDURE jop_apl_Save_Dict(Operation nvarchar(1), DictKey int, DictKeyDetal int, DictData nvarchar(255), DictActiv nvarchar(1),
  UserSign int, WorkSymbol nvarchar(6), WorkHour int, WorkDayIdShort nvarchar(2), WorkDayIdDesc nvarchar(15),
  OUT ErrDesc nvarchar(500), OUT DictKeyDetalNew nvarchar(20))
proc: BEGIN
  DECLARE k int;
  SET ErrDesc = '', DictKeyDetalNew = '', DictData = TRIM(IFNULL(DictData, '')),
      DictActiv = IF(DictActiv = 'N', 'N', 'Y'), WorkHour = IFNULL(WorkHour, 0);
  IF NOT EXISTS (SELECT 1 FROM jop_apl_dict WHERE DictId = DictKey) THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Nie wybrano słownika'; LEAVE proc;
  END IF;
  IF DictData = '' THEN
    SET @RETURN_VALUE = -1, ErrDesc = 'Brak wartości pozycji słownika'; LEAVE proc;
  END IF;
  IF Operation = 'A' THEN
    SELECT IFNULL(MAX(d.DictKeyDetal), 0) + 1 INTO k FROM jop_apl_dict_detal d WHERE d.DictId = DictKey;
    INSERT INTO jop_apl_dict_detal VALUES (DictKey, k, DictData, DictActiv, IFNULL(WorkSymbol, ''), WorkHour,
      IFNULL(WorkDayIdShort, ''), IFNULL(WorkDayIdDesc, ''));
  ELSEIF Operation = 'U' THEN
    SET k = DictKeyDetal;
    UPDATE jop_apl_dict_detal d SET d.DictData = DictData, d.DictActiv = DictActiv, d.WorkSymbol = IFNULL(WorkSymbol, ''),
      d.WorkHour = WorkHour, d.WorkDayIdShort = IFNULL(WorkDayIdShort, ''), d.WorkDayIdDesc = IFNULL(WorkDayIdDesc, '')
    WHERE d.DictId = DictKey AND d.DictKeyDetal = k;
    IF ROW_COUNT() = 0 AND NOT EXISTS (SELECT 1 FROM jop_apl_dict_detal d WHERE d.DictId = DictKey AND d.DictKeyDetal = k) THEN
      SET @RETURN_VALUE = -1, ErrDesc = 'Nie odnaleziono pozycji słownika'; LEAVE proc;
    END IF;
  ELSE
    SET @RETURN_VALUE = -1, ErrDesc = 'Nieznana operacja'; LEAVE proc;
  END IF;
  SET DictKeyDetalNew = k;
END$$
DELIMITER ;
