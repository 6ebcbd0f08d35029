-- 建库脚本: 数据库文件不存在时由TSqliteDBOperator执行
CREATE TABLE T_Bumen (
    bumenId INTEGER PRIMARY KEY AUTOINCREMENT,
    bumenName TEXT NOT NULL
);

CREATE TABLE T_Member (
    memberId TEXT PRIMARY KEY,
    memberName TEXT NOT NULL,
    bumenId INTEGER
);

CREATE TABLE T_User (
    username TEXT PRIMARY KEY,
    password TEXT NOT NULL DEFAULT ''
);

CREATE TABLE T_Project (
    ProjectCode TEXT PRIMARY KEY,
    ProjectName TEXT NOT NULL
);

CREATE TABLE TDgongziP (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    gMonth TEXT,
    gMemberID TEXT,
    gdays REAL NOT NULL DEFAULT 0,
    gZong REAL NOT NULL DEFAULT 0,
    gJiangjin REAL NOT NULL DEFAULT 0,
    gbutie REAL NOT NULL DEFAULT 0,
    gotherbu REAL NOT NULL DEFAULT 0,
    gshebao REAL NOT NULL DEFAULT 0,
    ggongjijin REAL NOT NULL DEFAULT 0,
    ggeshui REAL NOT NULL DEFAULT 0,
    gjie REAL NOT NULL DEFAULT 0,
    gotherkou REAL NOT NULL DEFAULT 0,
    gzongshiji REAL NOT NULL DEFAULT 0,
    gmemo TEXT,
    ProjectCode TEXT,
    UpdateUser TEXT,
    UpdateDate TEXT,
    CreateUser TEXT,
    CreateDate TEXT
);

-- 工资条视图: TGongZiBLL读取的列名
CREATE VIEW T_Gongzi AS
SELECT g.id AS innerID, g.gMonth AS gYearMonth, g.gMemberID, g.gdays AS gDays,
    g.gZong, g.gJiangjin, g.gbutie, g.gotherbu, g.gshebao, g.ggongjijin, g.ggeshui, g.gjie, g.gotherkou, g.gzongshiji,
    g.gmemo, g.ProjectCode, 'N' AS gDeleted, d.bumenName AS gDepartName
FROM TDgongziP g
LEFT JOIN T_Member m ON m.memberId = g.gMemberID
LEFT JOIN T_Bumen d ON d.bumenId = m.bumenId;

INSERT INTO T_Project (ProjectCode, ProjectName) VALUES ('001', '默认账套');
INSERT INTO T_User (username, password) VALUES ('admin', '');
