-- The data database's export procedures that DataBaseTreeBAL.ExportDataResult calls (p_exporttxt, proc_exportexcel,
-- p_exportdbf), and SQL Server's system tables that its GetColTypeInfo reads (sysobjects, syscolumns, systypes), in
-- their MariaDB form. Each procedure writes the rows of the query it is given to the file at path, with a first line
-- (row) of the field names; they run with the rights of their definer (root, who loads this file), as SQL Server's
-- file writing needs. Text: the separator and code page come from the schema.ini beside the file (written by
-- WriteIniFile, as the text driver reads it): TabDelimited, CSVDelimited (values in double quotes) or Delimited(x);
-- CharacterSet 936 (gbk), 950 (big5) or 1200 (utf16le); lines end with CR LF. Excel: an XML spreadsheet (UTF-8).
-- dBase: a table of the CONNECT engine (Debian mariadb-plugin-connect) of type DBF, fields renamed to newfields.
CREATE OR REPLACE VIEW sysobjects AS
  SELECT CRC32(TABLE_NAME) AS id, TABLE_NAME AS name FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW systypes AS
  SELECT DISTINCT CRC32(DATA_TYPE) AS xusertype, DATA_TYPE AS name FROM information_schema.COLUMNS;
CREATE OR REPLACE VIEW syscolumns AS
  SELECT CRC32(TABLE_NAME) AS id, COLUMN_NAME AS name, CRC32(DATA_TYPE) AS xusertype,
    COALESCE(CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, 8) AS length
  FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE();
DELIMITER //
-- f_exportlist('A,B', 'x(?)', ';') = 'x(t.[A]);x(t.[B])'; with names 'C,D' it gives 'x(t.[A]) AS [C];x(t.[B]) AS [D]'
CREATE OR REPLACE FUNCTION f_exportlist(fields TEXT, tmpl TEXT, sep TEXT, names TEXT) RETURNS TEXT DETERMINISTIC
BEGIN
  DECLARE result TEXT DEFAULT '';
  DECLARE i INT DEFAULT 1;
  DECLARE f VARCHAR(200);
  WHILE i <= 1 + LENGTH(fields) - LENGTH(REPLACE(fields, ',', '')) DO
    SET f = TRIM(SUBSTRING_INDEX(SUBSTRING_INDEX(fields, ',', i), ',', -1));
    SET result = CONCAT(result, IF(i > 1, sep, ''), REPLACE(tmpl, '?', CONCAT('t.[', f, ']')),
      IF(IFNULL(names, '') = '', '', CONCAT(' AS [', TRIM(SUBSTRING_INDEX(SUBSTRING_INDEX(names, ',', i), ',', -1)), ']')));
    SET i = i + 1;
  END WHILE;
  RETURN result;
END//
CREATE OR REPLACE PROCEDURE p_exporttxt(sqlstr LONGTEXT, path VARCHAR(1000), fields TEXT, count INT)
BEGIN
  DECLARE fname VARCHAR(1000) DEFAULT SUBSTRING_INDEX(path, '/', -1);
  DECLARE ini TEXT DEFAULT REGEXP_SUBSTR(LOAD_FILE(CONCAT(LEFT(path, LENGTH(path) - LENGTH(fname)), 'schema.ini')),
    CONCAT('(?s)\\[\\Q', fname, '\\E\\][^\\[]*'));
  DECLARE sep VARCHAR(5) DEFAULT CASE WHEN ini LIKE '%Format=CSVDelimited%' THEN ','
    WHEN ini LIKE '%Format=Delimited(%' THEN SUBSTRING(REGEXP_SUBSTR(ini, 'Format=Delimited\\(.'), -1) ELSE CHAR(9) END;
  DECLARE cell TEXT DEFAULT IF(ini LIKE '%Format=CSVDelimited%',
    'CONCAT(''"'', REPLACE(IFNULL(?, ''''), ''"'', ''""''), ''"'')', 'IFNULL(?, '''')');
  DECLARE cs VARCHAR(10) DEFAULT CASE REGEXP_SUBSTR(ini, 'CharacterSet=[0-9]+')
    WHEN 'CharacterSet=950' THEN 'big5' WHEN 'CharacterSet=1200' THEN 'utf16le' ELSE 'gbk' END;
  DECLARE head TEXT DEFAULT REPLACE(fields, ',', sep);
  IF ini LIKE '%Format=CSVDelimited%' THEN SET head = CONCAT('"', REPLACE(fields, ',', CONCAT('"', sep, '"')), '"'); END IF;
  SET @exportsql = CONCAT('SELECT ', QUOTE(head), ' UNION ALL SELECT CONCAT_WS(', QUOTE(sep), ', ',
    f_exportlist(fields, cell, ', ', NULL), ') FROM (', sqlstr, ') t INTO OUTFILE ', QUOTE(path), ' CHARACTER SET ', cs,
    ' FIELDS ESCAPED BY '''' LINES TERMINATED BY ', IF(cs = 'utf16le', 'X''0D000A00''', '''\r\n'''));
  PREPARE s FROM @exportsql;
  EXECUTE s;
  DEALLOCATE PREPARE s;
END//
CREATE OR REPLACE PROCEDURE proc_exportexcel(sqlQuery LONGTEXT, path VARCHAR(1000), fields TEXT, tbname VARCHAR(200), count INT)
BEGIN
  DECLARE cell TEXT DEFAULT 'CONCAT(''<Cell><Data ss:Type="String">'', REPLACE(REPLACE(REPLACE(IFNULL(?, ''''), ''&'', ''&amp;''), ''<'', ''&lt;''), ''>'', ''&gt;''), ''</Data></Cell>'')';
  SET SESSION group_concat_max_len = 1073741824;
  SET @exportsql = CONCAT('SELECT CONCAT(', QUOTE(CONCAT('<?xml version="1.0"?>', CHAR(10), '<?mso-application progid="Excel.Sheet"?>',
    '<Workbook xmlns="urn:schemas-microsoft-com:office:spreadsheet" xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet">',
    '<Worksheet ss:Name="Sheet1"><Table><Row><Cell><Data ss:Type="String">',
    REPLACE(fields, ',', '</Data></Cell><Cell><Data ss:Type="String">'), '</Data></Cell></Row>')),
    ', IFNULL(GROUP_CONCAT(CONCAT(''<Row>'', ', f_exportlist(fields, cell, ', ', NULL), ', ''</Row>'') SEPARATOR ''''), ''''), ',
    QUOTE('</Table></Worksheet></Workbook>'), ') FROM (', sqlQuery, ') t INTO DUMPFILE ', QUOTE(path));
  PREPARE s FROM @exportsql;
  EXECUTE s;
  DEALLOCATE PREPARE s;
END//
CREATE OR REPLACE PROCEDURE p_exportdbf(sqlstr LONGTEXT, path VARCHAR(1000), newfields TEXT, fields TEXT, count INT)
BEGIN
  SET @exportsql = CONCAT('CREATE TABLE t_exportdbf_', CONNECTION_ID(), ' ENGINE=CONNECT TABLE_TYPE=DBF CHARSET=gbk FILE_NAME=',
    QUOTE(path), ' AS SELECT ', f_exportlist(fields, '?', ', ', newfields), ' FROM (', sqlstr, ') t');
  PREPARE s FROM @exportsql;
  EXECUTE s;
  DEALLOCATE PREPARE s;
  SET @exportsql = CONCAT('DROP TABLE t_exportdbf_', CONNECTION_ID());
  PREPARE s FROM @exportsql;
  EXECUTE s;
  DEALLOCATE PREPARE s;
END//
DELIMITER ;
