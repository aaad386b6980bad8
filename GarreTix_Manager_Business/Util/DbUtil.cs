/*
 * Checks whether the database is reachable by opening a connection through JsonTable and running
 * SELECT 1.
 */
using System;
using GarreTix_Manager_Dao.Service;
using Npgsql;

namespace GarreTix_Manager_Business.Util
{
    public static class DbUtil
    {
        /// <summary>
        /// 설정된 데이터베이스가 응답하면 true
        /// </summary>
        public static bool CheckDbAlive()
        {
            // Any exception, whether from opening the connection or from the query, yields false
            // instead of propagating.
            try
            {
                using (var connection = JsonTable<object>.Open())
                using (var command = new NpgsqlCommand("SELECT 1", connection))
                {
                    return command.ExecuteScalar() != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
