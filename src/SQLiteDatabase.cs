/*
 * Runs SQL against the local SQLite file for the rest of the program. Each query method goes
 * through createCommand, which opens the shared connection on demand and binds named parameters.
 * Update and Truncate report ExecuteNonQuery's result as a bool. Readers are returned with the
 * connection still open until endReaderConnection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace DaldaNex
{
    /// <summary>
    /// The local database (RemoteCommunication.s3dbFilePath) through one shared connection. It is
    /// opened by the first call and closed by endReaderConnection; the next call opens it again.
    /// </summary>
    class SQLiteDatabase
    {
        private static SQLiteDatabase instance = null;
        private SQLiteConnection connection = null;

        public static SQLiteDatabase getInstance()
        {
            if (instance == null)
                instance = new SQLiteDatabase();
            return instance;
        }

        private SQLiteCommand createCommand(string sql, Dictionary<string, object> parameters)
        {
            if (connection == null)
            {
                // Backslashes in the configured path become the platform's separator, so a path
                // written as data\torzs.s3db also opens where the separator is '/'.
                connection = new SQLiteConnection("Data Source=" + RemoteCommunication.s3dbFilePath.Replace('\\', Path.DirectorySeparatorChar));
                connection.Open();
            }
            SQLiteCommand command = new SQLiteCommand(sql, connection);
            // Keys must carry the '@' used in the SQL, as Update and getSystemVariable pass them.
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            }
            return command;
        }

        public SQLiteDataReader ExecuteReader(string sql)
        {
            return ExecuteReader(sql, null);
        }

        public SQLiteDataReader ExecuteReader(string sql, Dictionary<string, object> parameters)
        {
            return createCommand(sql, parameters).ExecuteReader();
        }

        /// <summary>
        /// Returns the number of rows affected, or -1 when the statement fails.
        /// </summary>
        public int ExecuteNonQuery(string sql, Dictionary<string, object> parameters)
        {
            try
            {
                return createCommand(sql, parameters).ExecuteNonQuery();
            }
            catch (SQLiteException)
            {
                return -1;
            }
        }

        public string ExecuteScalar(string sql)
        {
            // Convert.ToString gives an empty string for both null and DBNull, so a missing row
            // and an empty value look alike.
            return Convert.ToString(createCommand(sql, null).ExecuteScalar());
        }

        public bool Update(string table, Dictionary<string, string> data, string where)
        {
            List<string> sets = new List<string>();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            foreach (KeyValuePair<string, string> column in data)
            {
                // Only values are bound; table, column names and the where text go into the SQL as
                // written. Example: data {nev:"X", ar:"5"}, where "id = 3" gives "update T set nev
                // = @nev, ar = @ar where id = 3".
                sets.Add(column.Key + " = @" + column.Key);
                parameters.Add("@" + column.Key, column.Value);
            }
            // True even when no row matched, since 0 is greater than -1.
            return ExecuteNonQuery("update " + table + " set " + String.Join(", ", sets.ToArray()) + " where " + where, parameters) > -1;
        }

        public bool Truncate(string table)
        {
            return ExecuteNonQuery("delete from " + table, null) > -1;
        }

        public string getSystemVariable(string name)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@name", name);
            // An unknown name gives an empty string, as in ExecuteScalar.
            return Convert.ToString(createCommand("select value from system_variables where name = @name", parameters).ExecuteScalar());
        }

        public void endReaderConnection()
        {
            // Clearing the field makes the next createCommand open a fresh connection.
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }
    }
}
