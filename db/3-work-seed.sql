-- Work plan area: configuration row
INSERT INTO jop_apl_conf (ConfId, IconPath) VALUES (1, NULL);
