using System;
using System.Text;
using Microsoft.Win32;
using static GarreTix_Manager_Launcher.Common.Const;

namespace GarreTix_Manager_Launcher.Helper;

/// <summary>
/// Each call builds a bracketed parameter string, sends it through one agent entry point, and reads
/// the reply into a shared static buffer. Two calls running at the same time would overwrite each
/// other's parameters and reply.
/// </summary>
public class LS4Helper
{
    #region Import

    /// <summary>
    /// The reply is written by the native side into the char[] buffer, so every reply is limited to
    /// its 1024 characters.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("appinterface.dll", EntryPoint = "fctSendMessageAutomation",
        CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    private static extern int SendMessageAutomation(ushort mCommand, string mParams, char[] mReturnValue);

    #endregion

    #region Field

    private static readonly StringBuilder _params = new StringBuilder();
    /// <summary>
    /// Replies are read back with new string(buffer) and then trimmed of '\0', so anything left
    /// over from an earlier reply survives unless the buffer is refilled with '\0' first.
    /// </summary>
    private static readonly char[] _returnValues = new char[1024];

    #endregion

    #region Method

    /// <summary>
    /// 업데이트 시 실행 이전 필요한 HospitalID와 실행 중인 업데이트 툴의 목록을 레지스트리에 업데이트.
    /// </summary>
    /// <param name="regPath">레지스트리 경로</param>
    /// <returns></returns>
    public static int SyncLiveService4ForUpdate(string regPath)
    {
        // The builder is shared, so it must be cleared before every message.
        _params.Clear();
        
        using RegistryKey alromexServerReg = Registry.LocalMachine.OpenSubKey(regPath, true);
        // A missing regPath key sends an empty HospitalID.
        _params.Append("yoyang_num=" + (alromexServerReg == null ? string.Empty : GetRegValue(alromexServerReg, Literals.Registry.HospitalID)) +
                       ";");

        // This is null when either the regPath key or its Update\14 subkey is missing; the ?.
        // keeps the missing parent from throwing here.
        using RegistryKey toolReg = alromexServerReg?.OpenSubKey("Update\\" + Programs.LiveServiceItemCode, true);

        string runVersion;

        // NOTE: LS4 Reset 했을 시 조건문으로 Exception을 방지할 수 있지만 'alromexServerReg.OpenSkuKey'가 null 참조를 return 한다.
        if (toolReg == null)
        {
            runVersion = Programs.LiveServiceInitialRunVersion;
        }
        else
        {
            try
            {
                runVersion = GetRegValue(toolReg, Literals.Registry.RunVersion);

                if (runVersion.Trim() == string.Empty)
                {
                    runVersion = Programs.LiveServiceInitialRunVersion;
                }
            }
            catch (Exception)
            {
                runVersion = Programs.LiveServiceInitialRunVersion;
            }
        }

        _params.Append($"[Update:item_code={Programs.LiveServiceItemCode};");
        // When no ALROMEX2000 folder exists, GetAlromexPath returns "" and the path becomes
        // "\GarreTix\KioskManager\".
        _params.Append($"install_path={PathHelper.GetAlromexPath()}\\GarreTix\\KioskManager\\;");
        _params.Append($"run_version={runVersion};]");

        return SendMessageAutomation(LiveServiceCommand.SaveInfosOnRegistry,
                                     Convert.ToString(_params), _returnValues);
    }

    /// <summary>
    /// 업데이트 시작 전에 다운 받을 파일들의 정보를 가져옵니다.
    /// </summary>
    /// <param name="downloadString">업데이트에 필요한 파일들의 정보</param>
    /// <returns></returns>
    public static int GetDownloadList(out string downloadString)
    {
        _params.Clear();

        ClearReturnValues();

        // 업데이트 전 서버에 다운로드해야 할 파일이 존재하는지 리스트를 확인합니다.
        _params.Append($"[Update:item_code={Programs.LiveServiceItemCode};ref_down=1;]");

        int returnCode = SendMessageAutomation(LiveServiceCommand.GetUpdatableFileList,
                                               Convert.ToString(_params), _returnValues);

        downloadString = new string(_returnValues).Trim(Characters.NullChar);

        return returnCode;
    }

    /// <summary>
    /// 업데이트 툴 다운로드 시에 사용합니다.
    /// 라이브서비스가 윈도우 UI를 생성합니다.
    /// </summary>
    /// <returns></returns>
    public static int DownloadByLiveService4()
    {
        _params.Clear();
        uint processId = WinAPIHelper.GetCurrentProcessId();

        WinAPIHelper.ProcessIdToSessionId(processId, out uint sessionId);

        // The session_id section comes before the Gui and Update sections, so the agent is told
        // which logon session this process runs in.
        _params.Append($"session_id={sessionId};");

        // LS 동적 라이브러리 SendMessageAutomation 함수 호출
        _params.Append(
            $"[Gui:type=1026;][Update:item_code={Programs.LiveServiceItemCode};ref_down=1;]");
        
        int returnCode = SendMessageAutomation(LiveServiceCommand.CreateWindowOnUserSession,
                                               Convert.ToString(_params), _returnValues);

        if (returnCode == 0)
        {
            // Flags 3 are SWP_NOSIZE | SWP_NOMOVE and insert-after 0 is HWND_TOP. The window is
            // raised to the top without being moved or resized.
            WinAPIHelper.SetWindowPos(WinAPIHelper.FindWindow(null, "라이브서비스4"), 0, 0, 0, 0, 0, 3);

            // This is a named, manual-reset event that starts unsignalled. If another process
            // already created an event with this name, this opens that same event.
            IntPtr hEvent = WinAPIHelper.CreateEvent(IntPtr.Zero, true, false, "LiveService4_UpdateTool");
            
            // 0xffffffff is INFINITE, so this blocks until the event is set. A result of 0 means
            // WAIT_OBJECT_0.
            uint result = WinAPIHelper.WaitForSingleObject(hEvent, 0xffffffff);
            WinAPIHelper.CloseHandle(hEvent);
            if (result != 0)
            {
                return -1;
            }
        }

        return returnCode;
    }

    /// <summary>
    /// 업데이트 다운로드를 완료한 후 다운로드한 파일들의 정보를 가져옵니다.
    /// </summary>
    /// <param name="downloadListString">업데이트에 필요한 파일들의 정보</param>
    /// <returns></returns>
    public static int AvailDownloadFiles(out string downloadListString)
    {
        _params.Clear();

        ClearReturnValues();

        // "?" is a placeholder that is replaced below with the version read from the registry.
        _params.Append(
            $"[Update:item_code={Programs.LiveServiceItemCode};run_version={Symbols.Question};]");

        // LS 동적 라이브러리 SendMessageAutomation 함수 호출
        SendMessageAutomation(LiveServiceCommand.GetInfosFromRegistry,
                              Convert.ToString(_params), _returnValues);

        // Exactly the first 7 characters of the reply are kept. Substring cannot throw here
        // because the buffer always holds 1024 chars.
        _params.Replace(Symbols.Question, new string(_returnValues)
                            .Substring(0,
                                       7) /* Version 값의 길이(서버에서 주는 값의 시작 ~ 마지막 '.'기호 앞까지의 길이) */);

        // The buffer is refilled so the version reply does not mix into the path list.
        ClearReturnValues();

        // 서버에서 받아온 리스트 정보를 업데이트 툴의 경로로 변환시킵니다.
        int returnCode = SendMessageAutomation(LiveServiceCommand.GetUpdatableFilePaths,
                                               Convert.ToString(_params), _returnValues);

        downloadListString = new string(_returnValues).Trim(Characters.NullChar);

        return returnCode;
    }

    /// <summary>
    /// 실행할 업데이트 툴의 정보를 서버로 보냅니다.
    /// </summary>
    /// <param name="resultCode">업데이트 결과 코드(실패.?)</param>
    /// <param name="updateToolVersion">확인할 업데이트 파일의 버전</param>
    /// <returns></returns>
    public static int SyncRunFileLiveService4(string resultCode, string updateToolVersion)
    {
        _params.Clear();

        ClearReturnValues();

        // Together these appends build
        // "[Result:item_code=14;run_version=<ver>;result_code=<code>;]".
        _params.Append(
            $"[Result:item_code={Programs.LiveServiceItemCode};");

        _params.Append(
            $"run_version={updateToolVersion};");

        _params.Append(
            $"result_code={resultCode};]");

        // LS 동적 라이브러리 SendMessageAutomation 함수 호출
        return SendMessageAutomation(LiveServiceCommand.ReportResultsToServer,
                                     Convert.ToString(_params), _returnValues);
    }

    /// <summary>
    /// Fills the reply buffer with '\0', so the Trim after the next call keeps only its reply.
    /// </summary>
    private static void ClearReturnValues()
    {
        for (int i = 0; i < _returnValues.Length; i++)
        {
            _returnValues[i] = Characters.NullChar;
        }
    }

    /// <summary>
    /// MultiString values are joined with '|', e.g. {"a","b"} becomes "a|b". String values are
    /// returned as is, and any other kind gives "". reg must not be null.
    /// </summary>
    public static string GetRegValue(RegistryKey reg, string regName)
    {
        if (reg.GetValueKind(regName) == RegistryValueKind.MultiString)
        {
            return string.Join("|", (string[])reg.GetValue(regName));
        }
        else if (reg.GetValueKind(regName) == RegistryValueKind.String)
        {
            return Convert.ToString(reg.GetValue(regName));
        }
        else
        {
            return string.Empty;
        }
    }

    #endregion

}
