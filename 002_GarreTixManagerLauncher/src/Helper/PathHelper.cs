using System.IO;
using System.Linq;
using Microsoft.Win32;
using static GarreTix_Manager_Launcher.Common.Const;

namespace GarreTix_Manager_Launcher.Helper;

public class PathHelper
{
    /// <summary>
    /// The array order is the search priority, so D: is checked before C:.
    /// </summary>
    private static readonly string[] AlromexPaths = new[]
    {
        @"D:\ALROMEX2000", @"C:\ALROMEX2000", @"E:\ALROMEX2000", @"F:\ALROMEX2000",
    };

    #region Method

    /// <summary>
    /// ALROMEX2000 폴더 경로를 읽어옵니다.
    /// </summary>
    /// <returns>ALROMEX2000 폴더 경로</returns>
    public static string GetAlromexPath()
    {
        // The first existing folder wins; "" is returned when none exists.
        return AlromexPaths.FirstOrDefault(Directory.Exists) ?? string.Empty;
    }
    
    /// <summary>
    /// 해당 어플리케이션 최상단(Executable) 경로를 가져옵니다.
    /// </summary>
    /// <param name="executeFileName">실행파일명</param>
    /// <param name="regPath">레지스트리 경로</param>
    /// <returns>실제 Launcher 실행경로</returns>
    public static string GetAppPath(string executeFileName, string regPath)
    {
        // CreateSubKey creates the key if it is missing. A null key or value yields just
        // executeFileName, because concatenation never produces null.
        using RegistryKey appReg = Registry.LocalMachine.CreateSubKey(regPath + "Update\\" + Programs.LiveServiceItemCode + "\\");
        return appReg?.GetValue(Literals.Registry.InstallPath) + executeFileName ?? string.Empty;
    }

    #endregion

}
