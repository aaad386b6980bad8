using System;
using System.Collections.Generic;
using System.Configuration;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;

namespace GarreTix_Manager_Dao.Service
{
    /// <summary>
    /// 키 컬럼(key)과 객체를 담은 jsonb 컬럼(data)으로 된 테이블을 다룹니다.
    /// 연결 문자열은 프로그램 설정(connectionStrings의 GarreTixDb)에서 읽습니다.
    /// </summary>
    public class JsonTable<T>
    {
        private readonly string _table;

        public JsonTable(string table)
        {
            _table = table;
        }

        public static NpgsqlConnection Open()
        {
            var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["GarreTixDb"].ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// 조건(where)에 맞는 행을 키 순서로 읽습니다. 조건의 값은 @value 매개변수로 넘깁니다.
        /// </summary>
        public List<T> GetAll(string where = null, object value = null)
        {
            var list = new List<T>();
            using (var connection = Open())
            using (var command = new NpgsqlCommand($"SELECT data::text FROM {_table}" + (where == null ? "" : " WHERE " + where) + " ORDER BY key", connection))
            {
                if (where != null)
                {
                    command.Parameters.AddWithValue("value", value);
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(JsonConvert.DeserializeObject<T>(reader.GetString(0)));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 키가 없으면 넣고, 있으면 바꿉니다. 영향받은 행 수를 돌려줍니다.
        /// </summary>
        public int Merge(string key, T item)
        {
            return Execute($"INSERT INTO {_table} (key, data) VALUES (@key, @data) ON CONFLICT (key) DO UPDATE SET data = EXCLUDED.data",
                           parameters =>
                           {
                               parameters.AddWithValue("key", key);
                               parameters.AddWithValue("data", NpgsqlDbType.Jsonb, JsonConvert.SerializeObject(item));
                           });
        }

        /// <summary>
        /// 조건(where)에 맞는 행을 지웁니다. 조건의 값은 @value 매개변수로 넘깁니다.
        /// </summary>
        public int Delete(string where, object value)
        {
            return Execute($"DELETE FROM {_table} WHERE {where}", parameters => parameters.AddWithValue("value", value));
        }

        /// <summary>
        /// 시퀀스의 다음 값을 새 키로 돌려줍니다.
        /// </summary>
        public string NextKey()
        {
            using (var connection = Open())
            using (var command = new NpgsqlCommand($"SELECT nextval('{_table}_seq')", connection))
            {
                return command.ExecuteScalar().ToString();
            }
        }

        private int Execute(string sql, Action<NpgsqlParameterCollection> bind)
        {
            using (var connection = Open())
            using (var command = new NpgsqlCommand(sql, connection))
            {
                bind(command.Parameters);
                return command.ExecuteNonQuery();
            }
        }
    }
}
