-- Employees: the administrator (employee 1) and the employee list reports
INSERT INTO jop_apl_empl (EmplNum, EmplId, FirstName, SurName, WorkStart, StatusId, GroupId, SectionId, PositionId, WorkTimeId,
  LoginEmpl, SuperEmpl, LoginStr, PassStr, RightsId)
VALUES (1, '0001', 'Administrator', 'Systemu', '2010-01-01', 1, 2, -1, -1, -1, 'Y', 'Y', 'admin', 'admin', 3);
INSERT INTO jop_apl_empl_conf (EmplNum, WorkTimePlanDay, WorkTimeCalcDay, ExtraHaurOverDay) VALUES (1, 8, 8, 8);
INSERT INTO rap_jop_RaportList (RaportName, RaportNameOut) VALUES ('EmplList', 'Kartoteka pracowników'), ('EmplListXLS', 'Kartoteka pracowników');
