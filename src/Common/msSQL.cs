using DefaultNS.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;

namespace DXApplication1.Common
{
    /// <summary>
    /// SQL Server access for the station: the local ("offline") database and the central
    /// ("online") one, whose connection strings come from AppConfig.ini beside the exe. Every
    /// call opens its own connection, and a failure returns the empty value the callers test for
    /// (an empty DataTable or DataSet, null, false or an empty list).
    /// </summary>
    public static class msSQL
    {
        private static string _connectionString = "";
        private static string _connectionStringOnline = "";

        /// <summary>Reads the [DATABASE] offline and online connection strings.</summary>
        public static void InitGlobalVarial(int type)
        {
            IniFile ini = new IniFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AppConfig.ini");
            _connectionString = ini.IniReadValue("DATABASE", "offline", "");
            _connectionStringOnline = ini.IniReadValue("DATABASE", "online", "");
        }

        public static bool TestConnection()
        {
            return Test(_connectionString);
        }

        public static bool TestConnectionOnline()
        {
            return Test(_connectionStringOnline);
        }

        public static DataTable ExecuteDataTable(string sql)
        {
            return Fill(_connectionString, sql);
        }

        public static DataTable ExecuteDataTableOnline(string sql)
        {
            return Fill(_connectionStringOnline, sql);
        }

        /// <summary>
        /// Runs a stored procedure. args are name/value pairs; a name may come with or without
        /// '@', and pairs with an empty name are skipped.
        /// </summary>
        public static DataSet ExecuteDataSetSP(string storeName, params object[] args)
        {
            DataSet dataSet = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(_connectionString))
                using (SqlCommand command = new SqlCommand(storeName, connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    for (int i = 0; i + 1 < args.Length; i += 2)
                    {
                        string name = Conv.atos(args[i]);
                        if (name == "") continue;
                        command.Parameters.AddWithValue(name.StartsWith("@") ? name : "@" + name, args[i + 1] ?? DBNull.Value);
                    }
                    new SqlDataAdapter(command).Fill(dataSet);
                }
            }
            catch (Exception)
            {
                return new DataSet();
            }
            return dataSet;
        }

        public static object ExecuteScalar(string sql)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(_connectionString))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>True when the whole batch ran.</summary>
        public static bool ExecuteNonQuery(string sql)
        {
            return NonQuery(_connectionString, sql);
        }

        public static bool ExecuteNonQueryOnline(string sql)
        {
            return NonQuery(_connectionStringOnline, sql);
        }

        /// <summary>
        /// Runs a batch of INSERT ... OUTPUT INSERTED.pkid, INSERTED.name statements on the online
        /// database and returns the pkid and name of every row the batch returns.
        /// </summary>
        public static List<Tuple<int, string>> ExecuteQueryWithIdsAndNamesOnline(string sql)
        {
            List<Tuple<int, string>> result = new List<Tuple<int, string>>();
            try
            {
                using (SqlConnection connection = new SqlConnection(_connectionStringOnline))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    connection.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            while (reader.Read())
                            {
                                result.Add(new Tuple<int, string>(Conv.atoi32(reader[0]), Conv.atos(reader[1])));
                            }
                        } while (reader.NextResult());
                    }
                }
            }
            catch (Exception)
            {
                return new List<Tuple<int, string>>();
            }
            return result;
        }

        private static bool Test(string connectionString)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand("SELECT 1", connection))
                {
                    // A pooled connection opens without reaching the server, so a query proves it.
                    connection.Open();
                    command.ExecuteScalar();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static DataTable Fill(string connectionString, string sql)
        {
            DataTable table = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    new SqlDataAdapter(sql, connection).Fill(table);
                }
            }
            catch (Exception)
            {
                return new DataTable();
            }
            return table;
        }

        private static bool NonQuery(string connectionString, string sql)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
