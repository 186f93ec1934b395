// Stand-in for Microsoft Enterprise Library Data (Microsoft.Practices.EnterpriseLibrary.Data: DatabaseFactory, Database,
// UpdateBehavior), which no package registry serves. Only the members that 003 and 005 call, written from those callers;
// it hands every call on to MySqlConnector (MariaDB, run with sql_mode=MSSQL, stands in for SQL Server).
// - Connection strings are read by name from the running program's config (<connectionStrings>). The no-argument
//   CreateDatabase() takes the name held in the appSetting "defaultDatabase". An unknown name throws
//   ConfigurationErrorsException.
// - AddInParameter adds "@" to a name only where it is missing, and sends null as DBNull.
// - Inside an ambient TransactionScope the connections enlist in it (MySqlConnector); otherwise
//   UpdateBehavior.Transactional runs the update in its own transaction.
// - Before a command runs, the T-SQL forms MariaDB lacks are rewritten: "SELECT [DISTINCT] TOP n ..." becomes
//   "SELECT [DISTINCT] ... LIMIT n" (LIMIT goes at the end of that SELECT: the closing parenthesis of its sub-query, or
//   the end of the text); "1=1AND" (no space; SQL Server splits it, MariaDB reads "1AND" as a name) gets its space;
//   "+" between a string literal and a parameter becomes "||" (sql_mode=MSSQL joins strings with it);
//   "EXEC [db.dbo.]proc @a = x, @b = y" becomes "CALL [db.]proc(x, y)"; the column name CONDITION, a reserved word in
//   MariaDB only, is quoted; and "CONVERT(VARCHAR(n), x, 120)" (style 120: yyyy-mm-dd hh:mi:ss, MariaDB's own text of a
//   date) becomes "CONVERT(x, CHAR(n))". A stored procedure's text parameter that holds a SELECT (SQL that the procedure
//   runs) is rewritten the same way.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Transactions;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public enum UpdateBehavior { Standard, Continue, Transactional }

    public static class DatabaseFactory
    {
        public static Database CreateDatabase()
        {
            return CreateDatabase(ConfigurationManager.AppSettings["defaultDatabase"]);
        }

        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = name == null ? null : ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("The requested database " + name + " is not defined in configuration.");
            return new Database(settings.ConnectionString);
        }
    }

    public class Database
    {
        private readonly string connectionString;

        public Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new MySqlCommand(query) { CommandType = CommandType.Text };
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter p = AddParameter(command, name, dbType);
            p.Value = value ?? DBNull.Value;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, string sourceColumn, DataRowVersion sourceVersion)
        {
            DbParameter p = AddParameter(command, name, dbType);
            p.SourceColumn = sourceColumn;
            p.SourceVersion = sourceVersion;
        }

        private static DbParameter AddParameter(DbCommand command, string name, DbType dbType)
        {
            DbParameter p = command.CreateParameter();
            p.ParameterName = name.StartsWith("@") ? name : "@" + name;
            p.DbType = dbType;
            p.Direction = ParameterDirection.Input;
            command.Parameters.Add(p);
            return p;
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection conn = Open(command))
                new MySqlDataAdapter((MySqlCommand)command).Fill(ds);
            return ds;
        }

        public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName)
        {
            using (MySqlConnection conn = Open(command))
                new MySqlDataAdapter((MySqlCommand)command).Fill(dataSet, tableName);
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (MySqlConnection conn = Open(command))
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (MySqlConnection conn = Open(command))
                return command.ExecuteScalar();
        }

        /// <summary>The connection closes with the reader.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            Open(command);
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public int UpdateDataSet(DataSet dataSet, string tableName, DbCommand insertCommand, DbCommand updateCommand,
            DbCommand deleteCommand, UpdateBehavior updateBehavior)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                MySqlTransaction tran = updateBehavior == UpdateBehavior.Transactional && Transaction.Current == null ? conn.BeginTransaction() : null;
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                adapter.InsertCommand = Attach(insertCommand, conn, tran);
                adapter.UpdateCommand = Attach(updateCommand, conn, tran);
                adapter.DeleteCommand = Attach(deleteCommand, conn, tran);
                adapter.ContinueUpdateOnError = updateBehavior == UpdateBehavior.Continue;
                try
                {
                    int rows = adapter.Update(dataSet, tableName);
                    if (tran != null) tran.Commit();
                    return rows;
                }
                catch
                {
                    if (tran != null) tran.Rollback();
                    throw;
                }
            }
        }

        private static MySqlCommand Attach(DbCommand command, MySqlConnection conn, MySqlTransaction tran)
        {
            if (command == null) return null;
            command.CommandText = Rewrite(command.CommandText);
            if (command.CommandType == CommandType.StoredProcedure)
                foreach (DbParameter p in command.Parameters)
                    if (p.Value is string text && Regex.IsMatch(text, @"^\s*SELECT\b", RegexOptions.IgnoreCase)) p.Value = Rewrite(text);
            command.Connection = conn;
            command.Transaction = tran;
            command.UpdatedRowSource = UpdateRowSource.None;
            return (MySqlCommand)command;
        }

        private MySqlConnection Open(DbCommand command)
        {
            MySqlConnection conn = new MySqlConnection(connectionString);
            conn.Open();
            Attach(command, conn, null);
            return conn;
        }

        private static readonly Regex Top = new Regex(@"\bSELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);

        /// <summary>T-SQL forms that MariaDB lacks: TOP n → LIMIT n, "1=1AND" → "1=1 AND", '%'+@p → '%' || @p, EXEC → CALL, CONDITION → [CONDITION], CONVERT(VARCHAR(n), x, 120) → CONVERT(x, CHAR(n)).</summary>
        internal static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"1=1(?=AND\b)", "1=1 ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"('(?:[^']|'')*')\s*\+\s*(?=@)|(@\w+)\s*\+\s*(?=')", "$1$2 || ");
            sql = Regex.Replace(sql, @"\bEXEC\s+(?:(\w+)\.dbo\.)?(\w+)\s*([^;]*)", m => "CALL " + (m.Groups[1].Success ? m.Groups[1].Value + "." : "")
                + m.Groups[2].Value + "(" + Regex.Replace(m.Groups[3].Value.Trim(), @"@\w+\s*=\s*", "") + ")", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<![\w@""\[])CONDITION(?![\w""\]])", "[CONDITION]");
            sql = Regex.Replace(sql, @"\bCONVERT\(\s*N?VARCHAR\((\d+)\)\s*,\s*(.+?)\s*,\s*120\s*\)", "CONVERT($2, CHAR($1))", RegexOptions.IgnoreCase);
            for (Match m = Top.Match(sql); m.Success; m = Top.Match(sql))
            {
                int end = m.Index + m.Length, depth = 0;
                bool quoted = false;
                for (; end < sql.Length; end++)
                {
                    char c = sql[end];
                    if (c == '\'') quoted = !quoted;
                    else if (!quoted && c == '(') depth++;
                    else if (!quoted && c == ')' && depth-- == 0) break;
                }
                sql = sql.Substring(0, m.Index) + "SELECT " + m.Groups[1].Value + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " LIMIT " + m.Groups[2].Value + sql.Substring(end);
            }
            return sql;
        }
    }
}
