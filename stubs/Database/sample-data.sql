-- Loaded into ZENVOVEL after 005 sql/data-schema.sql by start-db.sh.
-- The stand-in server's sessions (database ZENVOVEL): one row per login ticket, kept by the login service (Login) and
-- the user-rights service (TestUserLive sets LASTLIVETIME, Logout sets LOGOUTTIME).
CREATE TABLE IF NOT EXISTS TSM_USERSESSION (
  TICK NVARCHAR(50) NOT NULL PRIMARY KEY, CID INT, CLOGIN NVARCHAR(50), LOGINTIME DATETIME, LASTLIVETIME DATETIME,
  LOGOUTTIME DATETIME);

-- Sample rows for runs of the stand-in server (database ZENVOVEL; tables in 005 sql/data-schema.sql). Idempotent.
-- The sample user: name demo, password demo; CPWD holds what the client sends, UtilityClass.MD5Encrypt("demo")
-- (MD5 of the UTF-16LE text, upper-case hex). No purchase rows (TBCUSTOMERDATA): the user has bought nothing.
INSERT IGNORE INTO TSM_CLIENTCUSTOMER (CCID, CLOGIN, CPWD, CNAME, SERVERID)
  VALUES (1, 'demo', '3345A578AB6869F76EA3CFAEFC55C4CB', 'Demo User', 1);
-- The custom-query menu (captions, hints and icons are Properties.Resources keys of the client).
INSERT IGNORE INTO TCM_UIMENU (MENUID, SHOWORDER, MLANGVALUE, MLANGDESCRIP, IMAGESTR, ICONSTR, CODETREEID, INDICATORSTREEID)
  VALUES (1, 1, 'Menu_StockCustomQuery', 'Menu_StockCustomQueryHint', 'custom_zb', 'custom_icon', 1, 2);
-- One database with one group of two tables, in Chinese (1) and English (2); MID 9 = the single query's tree.
INSERT IGNORE INTO DataBase_View (DBID, LANGTYPEID, DBNAME, TITLE) VALUES
  (1, 1, 'STOCKDB', '股票数据库'), (1, 2, 'STOCKDB', 'Stock database');
INSERT IGNORE INTO DataTree_View (NODEID, PID, TITLE, MID, LANGTYPEID, ISVIEW, SHOWORDER, CONCID, CODETYPEID, FLAG, NODETYPE, UPDATEID) VALUES
  (1, 0, '股票数据库', 9, 1, 1, 1, NULL, 1, 0, 1, 0), (2, 1, '公司信息', 9, 1, 1, 1, NULL, 1, 0, 2, 0),
  (3, 2, '公司基本信息', 9, 1, 1, 1, 101, 1, 0, 3, 0), (4, 2, '股本结构', 9, 1, 1, 2, 102, 1, 0, 3, 0),
  (1, 0, 'Stock database', 9, 2, 1, 1, NULL, 1, 0, 1, 0), (2, 1, 'Company', 9, 2, 1, 1, NULL, 1, 0, 2, 0),
  (3, 2, 'Company profile', 9, 2, 1, 1, 101, 1, 0, 3, 0), (4, 2, 'Share structure', 9, 2, 1, 2, 102, 1, 0, 3, 0);
INSERT IGNORE INTO Table_View (CONCID, LANGTYPEID, SHOWORDER, TITLE, TBID, TBNAME, DBNAME, ISHASTIMEKEY, DBID) VALUES
  (101, 1, 1, '公司基本信息', 1001, 'STK_COMPANYINFO', 'STOCKDB', 0, 1), (102, 1, 2, '股本结构', 1002, 'STK_SHARESTRUCTURE', 'STOCKDB', 1, 1),
  (101, 2, 1, 'Company profile', 1001, 'STK_COMPANYINFO', 'STOCKDB', 0, 1), (102, 2, 2, 'Share structure', 1002, 'STK_SHARESTRUCTURE', 'STOCKDB', 1, 1);
-- The custom-query windows: code tree 1 (TCM_UIMENU CODETREEID) lists the stock codes; indicator tree 2
-- (INDICATORSTREEID, CDataQueryCommon.m_CustomQueryTree) holds the stock database, its company-profile table and three
-- of its fields, each field node's CONCID naming its FieldData_View row (KID 0: not a key field).
INSERT IGNORE INTO TCM_CODETYPE (CODETYPEID, MID, TABLENAME) VALUES (1, 1, 'TSM_STOCKINFO');
INSERT IGNORE INTO STOCKINFO_VIEW (CODE, LANGTYPEID, TITLE, PY) VALUES
  ('000001', 1, '平安银行', 'PAYH'), ('600000', 1, '浦发银行', 'PFYH'),
  ('000001', 2, 'Ping An Bank', 'PAYH'), ('600000', 2, 'SPD Bank', 'PFYH');
INSERT IGNORE INTO DataTree_View (NODEID, PID, TITLE, MID, LANGTYPEID, ISVIEW, SHOWORDER, CONCID, CODETYPEID, FLAG, NODETYPE, UPDATEID) VALUES
  (21, 0, '股票数据库', 2, 1, 1, 1, NULL, 1, 0, 1, 0), (22, 21, '公司基本信息', 2, 1, 1, 1, NULL, 1, 0, 2, 0),
  (23, 22, '公司全称', 2, 1, 1, 1, 201, 1, 0, 3, 0), (24, 22, '注册资本', 2, 1, 1, 2, 202, 1, 0, 3, 0),
  (25, 22, '成立日期', 2, 1, 1, 3, 203, 1, 0, 3, 0),
  (21, 0, 'Stock database', 2, 2, 1, 1, NULL, 1, 0, 1, 0), (22, 21, 'Company profile', 2, 2, 1, 1, NULL, 1, 0, 2, 0),
  (23, 22, 'Full name', 2, 2, 1, 1, 201, 1, 0, 3, 0), (24, 22, 'Registered capital', 2, 2, 1, 2, 202, 1, 0, 3, 0),
  (25, 22, 'Founding date', 2, 2, 1, 3, 203, 1, 0, 3, 0);
INSERT IGNORE INTO FieldData_View (FLDID, LANGTYPEID, CONCID, KID, SHOWORDER, TBID, FLDNAME, TITLE, UNITID, DATATYPEID) VALUES
  (1, 1, 201, 0, 1, 1001, 'FULLNAME', '公司全称', NULL, NULL), (2, 1, 202, 0, 2, 1001, 'REGCAPITAL', '注册资本', NULL, NULL),
  (3, 1, 203, 0, 3, 1001, 'FOUNDDATE', '成立日期', NULL, NULL),
  (1, 2, 201, 0, 1, 1001, 'FULLNAME', 'Full name', NULL, NULL), (2, 2, 202, 0, 2, 1001, 'REGCAPITAL', 'Registered capital', NULL, NULL),
  (3, 2, 203, 0, 3, 1001, 'FOUNDDATE', 'Founding date', NULL, NULL);
-- Every field of the company-profile table: its stock code (KID 1, the code key) and the three fields of tree 2.
INSERT IGNORE INTO ALONEALL_FLDS_VIEW (FLDID, LANGTYPEID, TBID, KID, SHOWORDER, FLDNAME, ISCODE) VALUES
  (1, 1, 1001, 0, 2, 'FULLNAME', 0), (2, 1, 1001, 0, 3, 'REGCAPITAL', 0), (3, 1, 1001, 0, 4, 'FOUNDDATE', 0),
  (4, 1, 1001, 1, 1, 'STKCD', 0),
  (1, 2, 1001, 0, 2, 'FULLNAME', 0), (2, 2, 1001, 0, 3, 'REGCAPITAL', 0), (3, 2, 1001, 0, 4, 'FOUNDDATE', 0),
  (4, 2, 1001, 1, 1, 'STKCD', 0);
