-- Stand-in for SQL Server's own catalog view sysdatabases and system procedures sp_attach_single_file_db and sp_detach_db,
-- which MariaDB lacks: their smallest working forms, for what 005's DBAttachDAL calls in the master database
-- (ZenvovelDataMaster: master; start-db.sh loads this file there). They run with the rights of their definer (root, who
-- loads this file), as SQL Server's run for a sysadmin. The Database stand-in (stubs/EnterpriseLibrary) sends
-- "EXEC [db.dbo.]proc @a = x, @b = y" as "CALL [db.]proc(x, y)".
-- sysdatabases: one row per database, its name.
CREATE OR REPLACE VIEW sysdatabases AS SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA;
DELIMITER //
-- sp_attach_single_file_db: MariaDB cannot read a SQL Server data file (physname is not read). It makes the database of
-- that name (an error if it exists, as in SQL Server) and gives it to the caller's user, who owns what he attaches.
CREATE OR REPLACE PROCEDURE sp_attach_single_file_db(dbname VARCHAR(64), physname VARCHAR(260))
BEGIN
  EXECUTE IMMEDIATE CONCAT('CREATE DATABASE `', REPLACE(dbname, '`', '``'), '`');
  FOR a IN (SELECT User, Host FROM mysql.user WHERE User = SUBSTRING_INDEX(USER(), '@', 1)) DO
    EXECUTE IMMEDIATE CONCAT('GRANT ALL ON `', REPLACE(dbname, '`', '``'), '`.* TO ', QUOTE(a.User), '@', QUOTE(a.Host));
  END FOR;
END//
-- sp_detach_db: refuses a system database and one that other connections use, as SQL Server does; otherwise, as MariaDB
-- keeps no detached files, it takes back the grants on the database and drops it (an error if there is none).
CREATE OR REPLACE PROCEDURE sp_detach_db(dbname VARCHAR(64), skipchecks VARCHAR(10))
BEGIN
  IF LOWER(dbname) IN ('master', 'mysql', 'information_schema', 'performance_schema', 'sys') THEN
    SIGNAL SQLSTATE '42000' SET MESSAGE_TEXT = 'Cannot detach a system database.';
  END IF;
  IF EXISTS (SELECT 1 FROM information_schema.PROCESSLIST WHERE DB = dbname AND ID <> CONNECTION_ID() AND COMMAND <> 'Killed') THEN
    SIGNAL SQLSTATE '42000' SET MESSAGE_TEXT = 'Cannot detach the database because it is currently in use.';
  END IF;
  FOR a IN (SELECT User, Host FROM mysql.db WHERE LOWER(Db) = LOWER(dbname)) DO
    EXECUTE IMMEDIATE CONCAT('REVOKE ALL ON `', REPLACE(dbname, '`', '``'), '`.* FROM ', QUOTE(a.User), '@', QUOTE(a.Host));
  END FOR;
  EXECUTE IMMEDIATE CONCAT('DROP DATABASE `', REPLACE(dbname, '`', '``'), '`');
END//
DELIMITER ;
