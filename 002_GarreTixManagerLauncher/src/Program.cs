/*
 * Runs as a console step sequence: it refuses to start a second copy, syncs and downloads updates
 * through LS4Helper, checks that the listed files exist, starts AlneRia, then reports the start
 * result and run version back through LS4Helper. Each step prints its name with a success or
 * failure word. A failed step is only reported, and the later steps still run.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GarreTix_Manager_Launcher.Helper;
using Microsoft.Win32;
using static GarreTix_Manager_Launcher.Common.Const;

namespace GarreTix_Manager_Launcher;

internal static class Program
{
    #region Method

    /// <summary>
    /// LS4로 AlneRia를 업데이트한 뒤 실행하고, 그 결과를 보고합니다.
    /// </summary>
    /// <returns>KidminLauncherExitCode, or the error code of AlneRia's failed start</returns>
    private static int Main()
    {
        // The current process is counted too, so more than one match means another copy is already
        // running.
        if (Process.GetProcessesByName(Programs.LauncherAssemblyName).Length > 1)
        {
            return Convert.ToInt32(KidminLauncherExitCode.AlreadyExecute);
        }

        bool is64Bit = Environment.Is64BitOperatingSystem;
        // The same bitness-chosen registry path feeds both the sync step and the executable path
        // lookup.
        string regPath = is64Bit ? Uris.Registry.LiveServiceX64 : Uris.Registry.LiveServiceX32;

        Print(Messages.AlromexServerUpdater.Step1, LS4Helper.SyncLiveService4ForUpdate(regPath) == 0);
        Print(Messages.AlromexServerUpdater.Step2, LS4Helper.GetDownloadList(out string downloadString) == 0);

        // Only an exactly empty list skips the download. Any other value, null included, goes on
        // to DownloadByLiveService4.
        if (downloadString == string.Empty)
        {
            Console.WriteLine($"{Messages.AlromexServerUpdater.Step3} {Literals.Skip}");
        }
        else
        {
            Print(Messages.AlromexServerUpdater.Step3, LS4Helper.DownloadByLiveService4() == 0);
        }

        Print(Messages.AlromexServerUpdater.Step4, LS4Helper.AvailDownloadFiles(out string downloadListString) == 0);
        // All is true for an empty sequence. For example, "a.dll,,b.dll" checks two files, and an
        // empty list counts as success.
        Print(Messages.AlromexServerUpdater.Step5,
              downloadListString.Split(new[] { Symbols.Comma }, StringSplitOptions.RemoveEmptyEntries).All(File.Exists));

        // Stays Success unless Process.Start throws. In that case it holds the Win32 error code as
        // text, which also becomes the process exit code.
        string resultCode = KidminLauncherExitCode.Success;
        try
        {
            // 빈 아이디와 비밀번호로 실행하면 AlneRia는 로그인 화면을 엽니다.
            Process.Start(PathHelper.GetAppPath(Programs.ExecutableName, regPath), "\"\" \"\"");
        }
        catch (Win32Exception e)
        {
            resultCode = Convert.ToString(e.NativeErrorCode);
        }
        Print(Messages.AlromexServerUpdater.Step6, resultCode == KidminLauncherExitCode.Success);

        RegistryKey toolReg = Registry.LocalMachine.OpenSubKey(is64Bit ? Uris.Registry.LiveServiceX64AlromexServer
                                                                       : Uris.Registry.LiveServiceX32AlromexServer);
        // Reports the start result together with the run version read from the tool's key under
        // HKLM.
        Print(Messages.AlromexServerUpdater.Step7,
              LS4Helper.SyncRunFileLiveService4(resultCode, LS4Helper.GetRegValue(toolReg, Literals.Registry.RunVersion)) == 0);

        return Convert.ToInt32(resultCode);
    }

    /// <summary>
    /// 단계와 그 결과를 출력합니다.
    /// </summary>
    private static void Print(string step, bool success)
    {
        Console.WriteLine($"{step} {(success ? Literals.Success : Literals.Failure)}");
    }

    #endregion
}
