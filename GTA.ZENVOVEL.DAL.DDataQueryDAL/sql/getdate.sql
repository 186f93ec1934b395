-- getdate(): the SQL Server function that the given SQL calls, for MariaDB (loaded into every database).
CREATE OR REPLACE FUNCTION getdate() RETURNS DATETIME RETURN NOW();
