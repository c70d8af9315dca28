-- 打印模板: the print templates of each document, and the list that the dialog shows.
CREATE TABLE IF NOT EXISTS Gy_OpenTmp (
    HItemID serial PRIMARY KEY,
    HNumber varchar(100) NOT NULL DEFAULT '',  -- 单据名称
    HName varchar(100) NOT NULL DEFAULT '',    -- 单据模型
    HModel varchar(100) NOT NULL DEFAULT ''    -- 模板名称
);
CREATE OR REPLACE VIEW h_v_Gy_OpenTmpList AS
    SELECT HItemID, HNumber, HName, HModel AS "模板名称" FROM Gy_OpenTmp;
