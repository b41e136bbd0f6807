using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;

namespace LorneRex.Database
{
    /// <summary>
    /// Singleton data-access helper on the program's own database (FSConnection), with the same
    /// calls as DbEntegreHelper. A connection string set through CnnString replaces it.
    /// </summary>
    public class DbHelper
    {
        private static DbHelper instance;
        private string _cnnString;

        public static DbHelper GetLayer
        {
            get
            {
                if (instance == null) instance = new DbHelper();
                return instance;
            }
        }

        protected virtual string VarsayilanCnnString { get { return FSContext.FSConnection; } }

        public string CnnString
        {
            get { return _cnnString ?? VarsayilanCnnString; }
            set { _cnnString = value; }
        }

        /// <summary>
        /// Copies every row of destinationTable into destinationTableName, matching columns by name. A
        /// failed copy is logged and thrown on, so the caller does not count the rows as copied.
        /// </summary>
        public void SqlBulkCopyInsert(DataTable destinationTable, string destinationTableName)
        {
            try
            {
                using (SqlBulkCopy objBulk = new SqlBulkCopy(CnnString))
                {
                    objBulk.BulkCopyTimeout = 999999;
                    objBulk.DestinationTableName = destinationTableName;
                    foreach (DataColumn column in destinationTable.Columns)
                        objBulk.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                    objBulk.WriteToServer(destinationTable);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                throw;
            }
        }

        /// <summary>
        /// Runs the whole text as one batch, so scripts may hold ';'. An empty query gives "" and
        /// touches nothing; an error gives null.
        /// </summary>
        public object ExecScalar(string Query)
        {
            if (string.IsNullOrWhiteSpace(Query)) return "";
            return ExecScalar(Query, new SqlParameter[0]);
        }

        public object ExecScalar(string Query, params SqlParameter[] prm)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(CnnString))
                using (SqlCommand cmd = new SqlCommand(Query, cnn))
                {
                    cnn.Open();
                    cmd.Parameters.AddRange(prm);
                    object MyReturn = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    return MyReturn;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }
    }
}
