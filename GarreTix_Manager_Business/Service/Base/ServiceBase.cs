using GarreTix_Manager_Dao.Service;

namespace GarreTix_Manager_Business.Service.Base
{
    /// <summary>
    /// 모델 하나의 테이블을 다루는 서비스의 바탕
    /// </summary>
    public abstract class ServiceBase<T>
    {
        protected readonly JsonTable<T> _table;

        protected ServiceBase(string table)
        {
            _table = new JsonTable<T>(table);
        }
    }
}
