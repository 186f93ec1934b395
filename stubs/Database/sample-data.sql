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
  VALUES (1, 1, 'Menu_StockCustomQuery', 'Menu_StockCustomQueryHint', 'custom_zb', 'custom_zb', 1, 9);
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
