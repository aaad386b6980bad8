/*
 * Tests the launcher's helper calls and its whole entry point inside one temp tree. The static
 * constructor runs once and points the registry, update server and drive variables at that tree.
 * Each test's constructor then empties the drive and server folders and reseeds the service key
 * with a hospital ID, an install path and a run version. Results are checked through the files the
 * agent writes per item and key, which Recorded reads back. The full-run test invokes the launcher
 * in process with console output captured, then finds and ends the program it started by scanning
 * /proc.
 */
using System;
using System.IO;
using GarreTix_Manager_Launcher.Helper;
using Microsoft.Win32;
using Xunit;
using static GarreTix_Manager_Launcher.Common.Const;
using static GarreTix_Manager_Launcher.Common.Const.Messages.AlromexServerUpdater;

namespace Tests;

/// <summary>
/// The launcher against the stand-in agent (stubs/appinterface.c), on an installed machine whose
/// registry (MONO_REGISTRY_PATH), update server (LS4_SERVER) and drive (LS4_ROOT) are folders of
/// its own.
/// </summary>
public class LauncherTests
{
    /// <summary>
    /// Holds every folder these tests touch, including the file-backed registry, so deleting it
    /// clears all earlier state.
    /// </summary>
    private static readonly string Root = Path.Combine(Path.GetTempPath(), "launcher-tests");

    /// <summary>
    /// LS4_SERVER gets this folder's parent, so a file written here is offered as an update for the
    /// tool's item code.
    /// </summary>
    private static readonly string Server = Path.Combine(Root, "server", Programs.LiveServiceItemCode);

    private static readonly string Drive = Path.Combine(Root, "drive");

    /// <summary>
    /// Where the agent puts the install_path "\GarreTix\KioskManager\" that the launcher sends.
    /// </summary>
    private static readonly string AgentInstallPath = Path.Combine(Drive, "GarreTix", "KioskManager");

    /// <summary>
    /// The AlneRia.exe beside the tests, the install path of the launcher's full run.
    /// </summary>
    private static readonly string TestAlneRia = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Programs.ExecutableName);

    /// <summary>
    /// Picks the service key by OS bitness; every registry setup and helper call below uses this
    /// same path.
    /// </summary>
    private static readonly string RegPath = Environment.Is64BitOperatingSystem ? Uris.Registry.LiveServiceX64 : Uris.Registry.LiveServiceX32;

    /// <summary>
    /// The tool's Update subkey as opened by the constructor; tests that need the path spelled
    /// another way go through OpenKey instead.
    /// </summary>
    private readonly RegistryKey _toolReg;

    /// <summary>
    /// The variables are set process-wide, so the helper calls and the launcher's entry point read
    /// the same folders.
    /// </summary>
    static LauncherTests()
    {
        if (Directory.Exists(Root))
        {
            // Removes the registry folder of earlier runs together with the rest, so no old keys
            // survive.
            Directory.Delete(Root, true);
        }
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        Environment.SetEnvironmentVariable("LS4_SERVER", Path.GetDirectoryName(Server));
        Environment.SetEnvironmentVariable("LS4_ROOT", Drive);
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with an empty drive, an
    /// empty server folder and a freshly seeded key.
    /// </summary>
    public LauncherTests()
    {
        if (Directory.Exists(Drive))
        {
            Directory.Delete(Drive, true);
        }
        if (Directory.Exists(Server))
        {
            Directory.Delete(Server, true);
        }
        Directory.CreateDirectory(Server);

        // Passing false lets the first run, when the key does not exist yet, go through without an
        // exception.
        Registry.LocalMachine.DeleteSubKeyTree(RegPath, false);
        RegistryKey serviceReg = Registry.LocalMachine.CreateSubKey(RegPath);
        // The sync test expects this hospital ID to be recorded as yoyang_num.
        serviceReg.SetValue(Literals.Registry.HospitalID, "12345678");
        _toolReg = serviceReg.CreateSubKey("Update\\" + Programs.LiveServiceItemCode);
        // GetAppPath_InstallPathOrBareNameWhenKeyMissing expects this folder joined with the
        // executable name.
        _toolReg.SetValue(Literals.Registry.InstallPath, Path.Combine(Root, "app") + Path.DirectorySeparatorChar);
        _toolReg.SetValue(Literals.Registry.RunVersion, "1.0.0.0");
        // Mono keeps a key opened under another spelling ("…\14\") apart, read from the file.
        _toolReg.Flush();
    }

    /// <summary>
    /// Opens the tool's key again: under Mono, a key that the launcher closes is closed for every key object on that path.
    /// </summary>
    private static RegistryKey OpenKey(string toolKey)
    {
        // CreateSubKey opens the key if it exists and creates it otherwise; whether toolKey ends
        // in a backslash decides which spelling is opened.
        return Registry.LocalMachine.CreateSubKey(RegPath + "Update\\" + toolKey);
    }

    /// <summary>
    /// Throws FileNotFoundException when the agent recorded nothing for that key.
    /// </summary>
    private static string Recorded(string key)
    {
        return File.ReadAllText(Path.Combine(Drive, "LiveService4", Programs.LiveServiceItemCode + "." + key));
    }

    /// <summary>
    /// Runs the launcher's entry point in this process; invoking it with null arguments requires a
    /// parameterless entry point, and the cast requires it to return int.
    /// </summary>
    private static string[] RunLauncher(out int exitCode)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            exitCode = (int)typeof(LS4Helper).Assembly.EntryPoint.Invoke(null, null);
        }
        finally
        {
            // The original writer is restored even when the entry point throws, so later output is
            // not swallowed.
            Console.SetOut(console);
        }
        // Dropping empty entries removes the piece after the final newline, so index n is the
        // (n+1)th step line.
        return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// First run, with no server files: only the skip on step 3 is checked. Second run, with a file
    /// and the install path at the test binaries: all seven steps succeed, the file reaches the
    /// agent's install path and the exit code is 0.
    /// </summary>
    [Fact]
    public void Launcher_UpdatesFromServer_StartsAlneRiaWithTwoEmptyArguments()
    {
        // The launcher reads InstallPath under the spelling "…\14\", a key that Mono keeps apart from _toolReg's.
        OpenKey(Programs.LiveServiceItemCode + "\\").SetValue(Literals.Registry.InstallPath, _toolReg.GetValue(Literals.Registry.InstallPath));
        // The empty server folder makes step 3, the third line, report a skip.
        Assert.Equal(Step3 + " " + Literals.Skip, RunLauncher(out _)[2]);

        File.WriteAllText(Path.Combine(Server, "tool.txt"), "new");
        // The install path now holds the real executable, so the launch succeeds and the process
        // search below can match its full path.
        OpenKey(Programs.LiveServiceItemCode + "\\").SetValue(Literals.Registry.InstallPath, Path.GetDirectoryName(TestAlneRia) + Path.DirectorySeparatorChar);
        string s = " " + Literals.Success;
        Assert.Equal(new[] { Step1 + s, Step2 + s, Step3 + s, Step4 + s, Step5 + s, Step6 + s, Step7 + s },
                     RunLauncher(out int exitCode));
        Assert.Equal("new", File.ReadAllText(Path.Combine(AgentInstallPath, "tool.txt")));
        Assert.Equal(KidminLauncherExitCode.Success, Recorded("result_code"));
        Assert.Equal(0, exitCode);
        // /proc cmdline ends every argument with a NUL, so "name\0" + "\0" + "\0" is the program
        // followed by two empty arguments.
        Assert.EndsWith(Programs.ExecutableName + "\0\0\0", KillAlneRia());
    }

    /// <summary>
    /// Ends the AlneRia that the launcher started from the test's own install path and gives its command
    /// line, arguments separated by "\0"; ends nothing and gives null when there is none within 10 s.
    /// Mono's Process.Start returns before the child's exec, so the command line can come later.
    /// </summary>
    private static string KillAlneRia()
    {
        // The trailing NUL makes the match require the whole path as one argument, not just a
        // prefix of a longer one.
        string started = TestAlneRia + "\0";
        // 100 passes at 100 ms each give the 10 s limit; the Sleep runs only after a pass that
        // found nothing.
        for (int tries = 0; tries < 100; tries++, System.Threading.Thread.Sleep(100))
        {
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                // Entries without a cmdline file read as empty and never match.
                string commandLine = File.Exists(process + "/cmdline") ? File.ReadAllText(process + "/cmdline") : "";
                // Only numeric folder names are process ids.
                if (commandLine.Contains(started) && int.TryParse(Path.GetFileName(process), out int id))
                {
                    System.Diagnostics.Process.GetProcessById(id).Kill();
                    return commandLine;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Checks the recorded values for the seeded key, then a whitespace run version, a missing
    /// Update key and a missing service key.
    /// </summary>
    [Fact]
    public void SyncLiveService4ForUpdate_RecordsItem_InitialVersionWhenBlankOrMissing()
    {
        Assert.Equal(0, LS4Helper.SyncLiveService4ForUpdate(RegPath));
        Assert.Equal("12345678", Recorded("yoyang_num"));
        Assert.Equal(@"\GarreTix\KioskManager\", Recorded("install_path"));
        Assert.Equal("1.0.0.0", Recorded("run_version"));

        // A whitespace-only run version counts as blank and records the initial version.
        OpenKey(Programs.LiveServiceItemCode).SetValue(Literals.Registry.RunVersion, " ");
        LS4Helper.SyncLiveService4ForUpdate(RegPath);
        Assert.Equal(Programs.LiveServiceInitialRunVersion, Recorded("run_version"));

        OpenKey(Programs.LiveServiceItemCode).SetValue(Literals.Registry.RunVersion, "1.0.0.0");
        // With the tool's key gone but the service key kept, the initial version is recorded as
        // well.
        Registry.LocalMachine.DeleteSubKeyTree(RegPath + "Update");
        LS4Helper.SyncLiveService4ForUpdate(RegPath);
        Assert.Equal(Programs.LiveServiceInitialRunVersion, Recorded("run_version"));

        Registry.LocalMachine.DeleteSubKeyTree(RegPath);
        // Even without any service key the call returns 0, and the hospital ID is recorded as
        // empty.
        Assert.Equal(0, LS4Helper.SyncLiveService4ForUpdate(RegPath));
        Assert.Equal(string.Empty, Recorded("yoyang_num"));
    }

    [Fact]
    public void GetDownloadList_AnswersServerFiles()
    {
        // First listing a longer name, then the same file renamed shorter, shows that the second
        // answer keeps no characters left over from the first.
        File.WriteAllText(Path.Combine(Server, "longer-tool.txt"), "new");
        LS4Helper.GetDownloadList(out _);
        File.Move(Path.Combine(Server, "longer-tool.txt"), Path.Combine(Server, "tool.txt"));

        Assert.Equal(0, LS4Helper.GetDownloadList(out string downloadString));
        Assert.Equal("tool.txt", downloadString);
    }

    [Fact]
    public void DownloadByLiveService4_CopiesToInstallPath_AvailDownloadFilesAnswersThem()
    {
        File.WriteAllText(Path.Combine(Server, "tool.txt"), "new");
        // Sync records install_path first; the download is then expected under AgentInstallPath.
        LS4Helper.SyncLiveService4ForUpdate(RegPath);

        Assert.Equal(0, LS4Helper.DownloadByLiveService4());
        Assert.Equal("new", File.ReadAllText(Path.Combine(AgentInstallPath, "tool.txt")));

        Assert.Equal(0, LS4Helper.AvailDownloadFiles(out string downloadListString));
        // The answer lists the downloaded file by its full path under the agent's install folder.
        Assert.Equal(Path.Combine(AgentInstallPath, "tool.txt"), downloadListString);
    }

    [Fact]
    public void SyncRunFileLiveService4_ReportsResultAndVersion()
    {
        Assert.Equal(0, LS4Helper.SyncRunFileLiveService4(KidminLauncherExitCode.AlreadyExecute, "1.2.3.4"));
        Assert.Equal(KidminLauncherExitCode.AlreadyExecute, Recorded("result_code"));
        Assert.Equal("1.2.3.4", Recorded("run_version"));
    }

    [Fact]
    public void GetAlromexPath_FirstExistingInPriorityOrder()
    {
        // Under Mono on Linux a drive path is a plain folder name, relative to the current folder.
        string currentDirectory = Environment.CurrentDirectory;
        // The current folder is process-wide, so it is moved into Root (deleted with it) and put
        // back in finally.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Root, "cwd")).FullName;
        try
        {
            // With neither folder present the answer is empty.
            Assert.Equal(string.Empty, PathHelper.GetAlromexPath());

            Directory.CreateDirectory(@"D:\ALROMEX2000");
            Directory.CreateDirectory(@"C:\ALROMEX2000");
            // Both folders exist and D wins, so D ranks ahead of C.
            Assert.Equal(@"D:\ALROMEX2000", PathHelper.GetAlromexPath());
        }
        finally
        {
            Environment.CurrentDirectory = currentDirectory;
        }
    }

    [Fact]
    public void GetAppPath_InstallPathOrBareNameWhenKeyMissing()
    {
        Assert.Equal(Path.Combine(Root, "app", Programs.ExecutableName), PathHelper.GetAppPath(Programs.ExecutableName, RegPath));

        // The trailing backslash spelling is removed here, leaving only the bare name as the
        // answer.
        Registry.LocalMachine.DeleteSubKeyTree(RegPath + "Update\\" + Programs.LiveServiceItemCode + "\\");
        Assert.Equal(Programs.ExecutableName, PathHelper.GetAppPath(Programs.ExecutableName, RegPath));
    }

    [Fact]
    public void GetRegValue_JoinsMultiString_ReturnsString_EmptyForOtherKinds()
    {
        _toolReg.SetValue("Multi", new[] { "a", "b" });
        _toolReg.SetValue("Number", 5);

        // A multi-string is joined with "|": { "a", "b" } gives "a|b"; a DWORD value such as 5
        // gives an empty string.
        Assert.Equal("a|b", LS4Helper.GetRegValue(_toolReg, "Multi"));
        Assert.Equal("1.0.0.0", LS4Helper.GetRegValue(_toolReg, Literals.Registry.RunVersion));
        Assert.Equal(string.Empty, LS4Helper.GetRegValue(_toolReg, "Number"));
    }
}
