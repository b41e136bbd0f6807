/*
 * Runs ADO.NET work against SQL Server through one shared instance reached via GetLayer: bulk
 * inserts, non-query and scalar commands, filled DataTables, open data readers and transactions.
 * Non-transactional members open their own connection from CnnString and release it before
 * returning, except ReadData, whose connection stays open until the caller closes the reader.
 * Members taking a SqlTransaction run on that transaction's connection, leave it open, and roll
 * the transaction back when their try block fails. Failures caught inside try blocks go to
 * ExceptionHelpers.ErrorRegister; then ExecQuery returns -1000, ExecScalar, FillData and ReadData
 * return null, and SqlBulkCopyInsert rethrows.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace LorneRex.Database
{
    public class DbEntegreHelper
    {
        /// <summary>
        /// Created on the first read of GetLayer and returned to every later caller.
        /// </summary>
        private static DbEntegreHelper instance;
        private string _cnnString;

        public static DbEntegreHelper GetLayer
        {
            get
            {
                if (instance == null) instance = new DbEntegreHelper();
                return instance;
            }
        }

        /// <summary>
        /// Every non-transactional member and OpenTransaction build their connections from this
        /// getter, which reads FSContext.FSEntegreConnection.
        /// </summary>
        public string CnnString
        {
            get
            {
                return FSContext.FSEntegreConnection;
            }
            set
            {
                _cnnString = value;
            }
        }
        /// <summary>
        /// Read only by WorkDataOpenTransaction, so commands run under that transaction reach the
        /// database behind FSContext.FSEntegreWorkDataConnection rather than the one behind
        /// CnnString.
        /// </summary>
        public string WorkCnnString
        {
            get
            {
                return FSContext.FSEntegreWorkDataConnection;
            }
          
        }
    
        /// <summary>
        /// Writes every row of destinationTable into destinationTableName in one bulk operation,
        /// over a connection that SqlBulkCopy opens from CnnString.
        /// </summary>
        public void SqlBulkCopyInsert(DataTable destinationTable, string destinationTableName)
        {
            using (SqlBulkCopy objBulk = new SqlBulkCopy(CnnString))
            {

                try
                {
                    // BulkCopyTimeout is in seconds, so 999999 lets a large copy run for about
                    // eleven days before timing out.
                    objBulk.BulkCopyTimeout = 999999;
                    objBulk.DestinationTableName = destinationTableName;

                    // Each column is mapped to a destination column of the same name, so position
                    // does not matter but every DataTable column name must exist in the target
                    // table, otherwise WriteToServer throws.
                    for (int i = 0; i < destinationTable.Columns.Count; i++)
                    {
                        objBulk.ColumnMappings.Add(new SqlBulkCopyColumnMapping(destinationTable.Columns[i].ColumnName, destinationTable.Columns[i].ColumnName));
                    }

                    // Errors are logged and rethrown, so the caller sees that the copy
                    // failed.
                    objBulk.WriteToServer(destinationTable);
                }
                catch (SqlException ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    throw;
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    throw;
                }
                finally
                {
                    // Runs even when WriteToServer throws; the using block then disposes the same
                    // object.
                    objBulk.Close();

                }
            }
        }

        /// <summary>
        /// Cuts query at each ';' outside single quotes, tracking quotes by flipping inQuote at
        /// every quote character, so an escaped quote ('') flips twice and leaves the state
        /// unchanged. Example: "UPDATE t SET a='x;y'; DELETE u;" gives "UPDATE t SET a='x;y'" and "
        /// DELETE u", and the empty piece after the last ';' is dropped by the final filter. Only
        /// single quotes are tracked; double quotes, brackets and comments are not.
        /// </summary>
        private static List<string> SplitStatements(string query)
        {
            var parts = new List<string>();
            bool inQuote = false;
            int start = 0;
            for (int i = 0; i < query.Length; i++)
            {
                if (query[i] == '\'') inQuote = !inQuote;
                else if (query[i] == ';' && !inQuote)
                {
                    parts.Add(query.Substring(start, i - start));
                    start = i + 1;
                }
            }
            // Adds the text after the last ';', which is empty or whitespace when the query ends
            // with ';'.
            parts.Add(query.Substring(start));
            return parts.FindAll(p => p.Trim().Length > 0);
        }

        #region queries
        /// <summary>
        /// Runs Query on a new connection. A query containing ';' is split by SplitStatements, and
        /// its statements run one by one on the same command without a transaction, so statements
        /// before a failing one stay applied. The result is the affected-row count of the last
        /// statement only, or -1000 after any error.
        /// </summary>
        public int ExecQuery(string Query)
        {
            int MyReturn = 0;
            using (SqlConnection cnn = new SqlConnection(CnnString))
            {
                using (SqlCommand cmd = new SqlCommand("", cnn))
                {
                    try
                    {
                        cnn.Open();

                        // Splitting on ';' skips semicolons inside single-quoted literals, and
                        // empty pieces such as the one after a trailing ';' are not executed.
                        if (Query.IndexOf(';') > -1)
                        {
                            foreach (string ec in SplitStatements(Query))
                            {
                                cmd.CommandText = ec;
                                // Overwritten on each pass: for "UPDATE a ...; UPDATE b ..."
                                // touching 3 and then 5 rows, the method returns 5.
                                MyReturn = cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            cmd.CommandText = Query;
                            MyReturn = cmd.ExecuteNonQuery();
                        }
                        cnn.Close();
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.ErrorRegister(ex);

                        // ExecuteNonQuery itself returns -1 for statements that report no row
                        // count, so -1000 stays distinct from every normal result.
                        return -1000;
                    }

                }

            }
            return MyReturn;

        }
        /// <summary>
        /// Runs one parameterized text command; Query is not split, so any ';' goes to the server
        /// unchanged as a single batch.
        /// </summary>
        public int ExecQuery(string Query, params SqlParameter[] prm)
        {
            int MyReturn = 0;
            using (SqlConnection cnn = new SqlConnection(CnnString))
            {
                using (SqlCommand cmd = new SqlCommand(Query, cnn))
                {
                    try
                    {
                        cnn.Open();

                        // A SqlParameter can belong to only one command's collection at a time, so
                        // the finally block clears them and the caller can pass the same parameter
                        // objects to a later call.
                        foreach (SqlParameter p in prm)
                            cmd.Parameters.Add(p);

                        MyReturn = cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.ErrorRegister(ex);

                        return -1000;
                    }
                    finally
                    {
                        cmd.Parameters.Clear();
                        cnn.Close();
                    }
                }

            }
            return MyReturn;

        }
        /// <summary>
        /// Same as the previous overload but with an explicit CommandType, so Query can be a stored
        /// procedure name with CommandType.StoredProcedure, and with a 99-second timeout instead of
        /// the 30-second default.
        /// </summary>
        public int ExecQuery(string Query, CommandType type, params SqlParameter[] prm)
        {
            int MyReturn = 0;
            using (SqlConnection cnn = new SqlConnection(CnnString))
            {


                using (SqlCommand cmd = new SqlCommand(Query, cnn))
                {
                    try
                    {

                        cnn.Open();
                        cmd.CommandType = type;
                        cmd.CommandTimeout = 99;
                        foreach (SqlParameter p in prm)
                            cmd.Parameters.Add(p);

                        MyReturn = cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.ErrorRegister(ex);

                        return -1000;
                    }
                    finally
                    {
                        cmd.Parameters.Clear();
                        cnn.Close();
                    }
                }

            }
            return MyReturn;

        }
        /// <summary>
        /// Runs Query inside the caller's transaction on that transaction's connection, opening it
        /// only if it is closed and leaving it open. The caller still owns Commit and closing the
        /// connection; after a failure the transaction has already been rolled back here, so a
        /// later Commit on it throws.
        /// </summary>
        public int ExecQuery(string Query, SqlTransaction trn, params SqlParameter[] prm)
        {
            int MyReturn = 0;

            SqlConnection cnn = trn.Connection;
            using (SqlCommand cmd = new SqlCommand(Query, cnn))
            {
                try
                {

                    // A command on a connection with a pending local transaction must carry that
                    // transaction, otherwise ExecuteNonQuery throws.
                    cmd.Transaction = trn;

                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    foreach (SqlParameter p in prm)
                        cmd.Parameters.Add(p);

                    MyReturn = cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    trn.Rollback();
                    return -1000;
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
            return MyReturn;

        }
        /// <summary>
        /// Parameterless form of the transactional ExecQuery, with the same rule: on failure it
        /// rolls back and returns -1000.
        /// </summary>
        public int ExecQuery(string Query, SqlTransaction trn)
        {
            int MyReturn = 0;

            SqlConnection cnn = trn.Connection;
            using (SqlCommand cmd = new SqlCommand(Query, cnn))
            {
                try
                {
                    cmd.Transaction = trn;

                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();

                    MyReturn = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();


                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);

                    trn.Rollback();

                    return -1000;

                }
            }
            return MyReturn;

        }
        /// <summary>
        /// Transactional ExecQuery with a CommandType. trn.Connection becomes null once the
        /// transaction has been committed or rolled back, so a finished transaction returns -1000
        /// at once, with nothing logged.
        /// </summary>
        public int ExecQuery(string Query, SqlTransaction trn, CommandType type, params SqlParameter[] prm)
        {
            int MyReturn = 0;

            SqlConnection cnn = trn.Connection;
            if (cnn == null)
            {
                return -1000;
            }

            var cmd = new SqlCommand(Query, cnn);
            try
            {
                cmd.Transaction = trn;
                cmd.CommandType = type;

                if (cnn.State == ConnectionState.Closed)
                    cnn.Open();
                foreach (SqlParameter p in prm)
                    cmd.Parameters.Add(p);

                MyReturn = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();


            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);

                // Rollback is called only while the transaction still has its connection, meaning
                // it has not already been committed or rolled back.
                if (trn.Connection != null)
                {
                    trn.Rollback();
                }

                return -1000;
            }


            return MyReturn;

        }
        #endregion

        #region scalar
        /// <summary>
        /// Returns the first column of the first row of Query, or of its last statement when Query
        /// holds ';' and is split as in ExecQuery. An empty Query returns null before anything is
        /// opened, and any error also returns null.
        /// </summary>
        public object ExecScalar(string Query)
        {
            if (Query == "") return null;

            // Creates an FSContext only to read its connection string, which is handed to the
            // CnnString setter of the shared instance.
            using (FSContext context = new FSContext())
            {
                GetLayer.CnnString = context.Database.Connection.ConnectionString;

            }

            object MyReturn = null;
            using (SqlConnection cnn = new SqlConnection(CnnString))
            {
                using (SqlCommand cmd = new SqlCommand("", cnn))
                {
                    try
                    {
                        cnn.Open();
                        cmd.CommandTimeout = 99;
                        if (Query.IndexOf(';') > -1)
                        {
                            foreach (string ec in SplitStatements(Query))
                            {
                                cmd.CommandText = ec;
                                // Each statement's result replaces the previous one, so "SELECT 1;
                                // SELECT 2" returns 2.
                                MyReturn = cmd.ExecuteScalar();
                            }
                        }
                        else
                        {
                            cmd.CommandText = Query;
                            MyReturn = cmd.ExecuteScalar();
                        }
                        cnn.Close();
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.ErrorRegister(ex);

                        return null;

                    }

                }

            }
            return MyReturn;

        }
        /// <summary>
        /// Parameterized scalar read. ExecuteScalar yields null when no row comes back and
        /// DBNull.Value when the first column is NULL, and an error also returns null, so a null
        /// result alone does not show a failure.
        /// </summary>
        public object ExecScalar(string Query, params SqlParameter[] prm)
        {
            object MyReturn = 0;
            using (SqlConnection cnn = new SqlConnection(CnnString))
            {
                using (SqlCommand cmd = new SqlCommand(Query, cnn))
                {
                    try
                    {

                        cnn.Open();
                        foreach (SqlParameter p in prm)
                            cmd.Parameters.Add(p);

                        MyReturn = cmd.ExecuteScalar();
                        cmd.Parameters.Clear();
                        cnn.Close();

                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.ErrorRegister(ex);
                        return null;

                    }

                }

            }
            return MyReturn;

        }
        /// <summary>
        /// Scalar read inside the caller's transaction; the connection is left open, and on failure
        /// the transaction is rolled back and null is returned.
        /// </summary>
        public object ExecScalar(string Query, SqlTransaction trns, params SqlParameter[] prm)
        {
            object MyReturn = 0;

            SqlConnection cnn = trns.Connection;
            using (SqlCommand cmd = new SqlCommand(Query, cnn))
            {
                try
                {
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    foreach (SqlParameter p in prm)
                        cmd.Parameters.Add(p);

                    cmd.Transaction = trns;

                    MyReturn = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();


                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);

                    if (trns.Connection != null)
                    {
                        trns.Rollback();
                    }

                    return null;
                }
            }
            return MyReturn;

        }
        /// <summary>
        /// Same as the previous overload with an explicit CommandType; here the type comes before
        /// the transaction, unlike the ExecQuery overload that takes both.
        /// </summary>
        public object ExecScalar(string Query, CommandType cmdType, SqlTransaction trns, params SqlParameter[] prm)
        {
            object MyReturn = 0;

            SqlConnection cnn = trns.Connection;
            using (SqlCommand cmd = new SqlCommand(Query, cnn))
            {
                try
                {
                    cmd.CommandType = cmdType;
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    foreach (SqlParameter p in prm)
                        cmd.Parameters.Add(p);

                    cmd.Transaction = trns;

                    MyReturn = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();


                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);

                    if (trns.Connection != null)
                    {
                        trns.Rollback();
                    }

                    return null;
                }
            }
            return MyReturn;

        }
        #endregion

        #region DataAdapter 
        /// <summary>
        /// Loads all rows of Query into a new DataTable with a 9999-second timeout. The connection
        /// is opened outside the try, so a connection failure throws to the caller instead of
        /// returning null. A failing query returns null, and a query with no rows gives an empty
        /// table.
        /// </summary>
        public DataTable FillData(string Query)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(CnnString))
            {
                cnn.Open();
                using (SqlDataAdapter da = new SqlDataAdapter(Query, cnn))
                {
                    try
                    {
                        da.SelectCommand.CommandTimeout = 9999;
                        da.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.ErrorRegister(ex);
                        return null;
                    }
                }

            }
            return dt;

        }
        /// <summary>
        /// Parameterized fill. The adapter uses this command as its SelectCommand, so the
        /// parameters and the 99-second timeout both apply to the fill.
        /// </summary>
        public DataTable FillData(string Query, params SqlParameter[] prm)
        {
            DataTable dt = new DataTable();

            using (SqlConnection cnn = new SqlConnection(CnnString))
            {
                using (SqlCommand cmd = new SqlCommand(Query, cnn))
                {
                    cmd.CommandTimeout = 99;
                    foreach (SqlParameter p in prm)
                        cmd.Parameters.Add(p);
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        try
                        {
                            cnn.Open();
                            da.Fill(dt);
                            cmd.Parameters.Clear();
                            cnn.Close();
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelpers.ErrorRegister(ex);
                            return null;
                        }
                    }
                }

            }
            return dt;

        }
        /// <summary>
        /// Same as the previous overload, with CommandType set before opening so Query can name a
        /// stored procedure.
        /// </summary>
        public DataTable FillData(string Query, CommandType type, params SqlParameter[] prm)
        {
            DataTable dt = new DataTable();

            using (SqlConnection cnn = new SqlConnection(CnnString))
            {
                using (SqlCommand cmd = new SqlCommand(Query, cnn))
                {
                    cmd.CommandTimeout = 99;
                    foreach (SqlParameter p in prm)

                        cmd.Parameters.Add(p);

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        try
                        {
                            cmd.CommandType = type;
                            cnn.Open();
                            da.Fill(dt);
                            cmd.Parameters.Clear();
                            cnn.Close();


                        }
                        catch (Exception ex)
                        {
                            ExceptionHelpers.ErrorRegister(ex);
                            return null;
                        }
                    }
                }

            }
            return dt;

        }

        #endregion

        #region data reader
        /// <summary>
        /// Returns an open reader whose connection closes with it, so the caller must close or
        /// dispose the reader. On failure the error is logged and dr, still null, is returned.
        /// </summary>
        public SqlDataReader ReadData(string Query)
        {
            SqlDataReader dr = null;
            SqlConnection cnn = new SqlConnection(CnnString);
            using (SqlCommand cmd = new SqlCommand(Query, cnn))
            {
                try
                {
                    cnn.Open();
                    dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);

                }

            }
            return dr;

        }
        /// <summary>
        /// Parameterized reader with the same ownership rule as ReadData(string).
        /// </summary>
        public SqlDataReader ReadData(string Query, params SqlParameter[] prm)
        {
            SqlDataReader dr = null;
            SqlConnection cnn = new SqlConnection(CnnString);
            using (SqlCommand cmd = new SqlCommand(Query, cnn))
            {

                foreach (SqlParameter p in prm)
                    cmd.Parameters.Add(p);
                try
                {
                    cnn.Open();
                    // CloseConnection is passed, so closing the reader closes its connection.
                    // Clearing the parameters right after executing works because
                    // the command has already been sent.
                    dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    cmd.Parameters.Clear();
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    return null;
                }

            }
            return dr;

        }

        /// <summary>
        /// Reader with an explicit CommandType; on failure this overload closes the connection it
        /// opened before returning null.
        /// </summary>
        public SqlDataReader ReadData(string Query, CommandType type, params SqlParameter[] prm)
        {
            SqlDataReader dr = null;
            SqlConnection cnn = new SqlConnection(CnnString);
            using (SqlCommand cmd = new SqlCommand(Query, cnn))
            {

                foreach (SqlParameter p in prm)
                    cmd.Parameters.Add(p);
                try
                {
                    cmd.CommandType = type;
                    cnn.Open();
                    dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    cmd.Parameters.Clear();
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    cnn.Close();
                    return null;
                }

            }
            return dr;

        }
        #endregion

        #region transaction

        /// <summary>
        /// Opens a new connection and starts a transaction on it. The connection is reachable only
        /// through trn.Connection, so the caller must keep that value before Commit or Rollback,
        /// because the property becomes null afterwards, and then close it. The transactional
        /// ExecQuery and ExecScalar overloads leave it open.
        /// </summary>
        public SqlTransaction OpenTransaction()
        {
            SqlConnection cnn = new SqlConnection(CnnString);
            cnn.Open();
            var trn = cnn.BeginTransaction();
            return trn;
        }
        /// <summary>
        /// Same as OpenTransaction, but with the given isolation level instead of the server
        /// default.
        /// </summary>
        public SqlTransaction OpenTransaction(IsolationLevel iso)
        {
            SqlConnection cnn = new SqlConnection(CnnString);
            cnn.Open();
            var trn = cnn.BeginTransaction(iso);
            return trn;
        }

        /// <summary>
        /// Like OpenTransaction(iso) but built from WorkCnnString; commands given this transaction
        /// run against that database, while the helper's other members use CnnString.
        /// </summary>
        public SqlTransaction WorkDataOpenTransaction(IsolationLevel iso)
        {
            SqlConnection cnn = new SqlConnection(WorkCnnString);
            cnn.Open();
            var trn = cnn.BeginTransaction(iso);
            return trn;
        }

        #endregion

    }
}
