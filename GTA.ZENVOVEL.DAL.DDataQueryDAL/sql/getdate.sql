-- getdate(): the SQL Server function that the SQL of 005 calls, for MariaDB (loaded into every database).
CREATE OR REPLACE FUNCTION getdate() RETURNS DATETIME RETURN NOW();
