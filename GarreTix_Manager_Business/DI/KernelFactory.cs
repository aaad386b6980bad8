/*
 * Maps each registered service interface to a factory. GetInstance builds a new object on each
 * call, and IUserInfoDataService is the only binding.
 */
using System;
using System.Collections.Generic;
using GarreTix_Manager_Dao.Service;

namespace GarreTix_Manager_Business.DI
{
    /// <summary>
    /// 데이터 서비스 인터페이스에 맞는 구현을 내어 줍니다.
    /// </summary>
    public static class KernelFactory
    {
        private static readonly Dictionary<Type, Func<object>> _bindings = new Dictionary<Type, Func<object>>
        {
            { typeof(IUserInfoDataService), () => new UserInfoDataService() },
        };

        /// <summary>
        /// An unregistered T makes the dictionary lookup throw KeyNotFoundException.
        /// </summary>
        public static T GetInstance<T>()
        {
            return (T)_bindings[typeof(T)]();
        }
    }
}
