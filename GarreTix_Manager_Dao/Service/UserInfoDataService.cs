/*
 * Exposes every user_info row, read as UserInfo in key order through JsonTable, behind an
 * interface that callers resolve through KernelFactory.
 */
using System.Collections.Generic;
using GarreTix_Manager_Dao.Model;

namespace GarreTix_Manager_Dao.Service
{
    public interface IUserInfoDataService
    {
        List<UserInfo> GetAll();
    }

    public class UserInfoDataService : IUserInfoDataService
    {
        private readonly JsonTable<UserInfo> _table = new JsonTable<UserInfo>("user_info");

        public List<UserInfo> GetAll()
        {
            return _table.GetAll();
        }
    }
}
