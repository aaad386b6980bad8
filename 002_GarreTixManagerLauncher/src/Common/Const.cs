/*
 * Holds the shared constants of the launcher: program and executable names, status words and
 * registry value names, registry key paths, LiveService command codes, step labels and exit codes.
 * LS4Helper builds its messages from Programs.LiveServiceItemCode and the LiveServiceCommand
 * codes, and reads values named in Literals.Registry. Changing the item code moves both the
 * message item_code and the Update subkey paths.
 */
namespace GarreTix_Manager_Launcher.Common;

public static class Const
{
    public static class Programs
    {
        /// <summary>
        /// This value is sent as item_code in each LS4Helper message and names the Update\14
        /// subkey. The registry paths below also append it.
        /// </summary>
        public static readonly string LiveServiceItemCode = "14";

        /// <summary>
        /// LS4Helper falls back to this run_version in three cases: the Update subkey is missing,
        /// RunVersion is blank, or reading it throws.
        /// </summary>
        public static readonly string LiveServiceInitialRunVersion = "0.0.0.0";

        public static readonly string AssemblyName = "AlneRia.App";

        public static readonly string ExecutableName = "AlneRia.exe";

        public static readonly string LauncherAssemblyName = "GarreTix_Manager_Launcher";

        public static readonly string LauncherExecutableName = "GarreTix_Manager_Launcher.exe";

        public static readonly string LChangerExecutableName = "GarreTix_Manager_LChanger.exe";
    }

    public static class Literals
    {
        public static readonly string Absence = "없음";

        public static readonly string Exist = "있음";

        public static readonly string Begin = "시작";

        public static readonly string End = "종료";

        public static readonly string Failure = "실패";

        public static readonly string Skip = "스킵";

        public static readonly string Success = "성공";

        public static class Registry
        {
            public static readonly string InstallPath = "InstallPath";

            /// <summary>
            /// The constant is named HospitalID, but the registry value it reads is named
            /// "YoyangNum". It is sent as yoyang_num.
            /// </summary>
            public static readonly string HospitalID = "YoyangNum";

            public static readonly string RunVersion = "RunVersion";
            
            public static readonly string Version = "Version";
        }

    }
    
    public static class Uris
    {
        public static readonly string ZipTempFolder = "zipTemp";
        
        public static class Registry
        {
            /// <summary>
            /// The X64 paths go through Wow6432Node, the 32-bit registry view on 64-bit Windows.
            /// Both base paths end in a backslash so that GetAppPath can append "Update\" directly.
            /// </summary>
            public static readonly string LiveServiceX64 = @"SOFTWARE\Wow6432Node\NorlaDor\LiveService\";

            public static readonly string LiveServiceX32 = @"SOFTWARE\NorlaDor\LiveService\";

            /// <summary>
            /// This path evaluates to ...\LiveService\Update\14\. Reading Programs here runs its
            /// static initializer first, so the item code is always set.
            /// </summary>
            public static readonly string LiveServiceX64AlromexServer = @"SOFTWARE\Wow6432Node\NorlaDor\LiveService\Update\" + Programs.LiveServiceItemCode + "\\";

            public static readonly string LiveServiceX32AlromexServer = @"SOFTWARE\NorlaDor\LiveService\Update\" + Programs.LiveServiceItemCode + "\\";
            
        }

    }

    public static class LiveServiceCommand
    {
        /// <summary>
        /// 스킴정보를 지그레지에 기록
        /// </summary>
        public static readonly ushort SaveInfosOnRegistry = 256;

        /// <summary>
        /// AvailDownloadFiles uses this command to fill its run_version "?" placeholder from the
        /// registry.
        /// </summary>
        public static readonly ushort GetInfosFromRegistry = 257;

        /// <summary>
        /// 결과전송
        /// </summary>
        public static readonly ushort ReportResultsToServer = 259;

        /// <summary>
        /// 다운받을 모든 경로
        /// </summary>
        public static readonly ushort GetUpdatableFilePaths = 260;

        /// <summary>
        /// 다운받을 파일 리스트
        /// </summary>
        public static readonly ushort GetUpdatableFileList = 261;

        /// <summary>
        /// LS 제품내부 처리 유저윈도우 형성
        /// </summary>
        public static readonly ushort CreateWindowOnUserSession = 266;
    }

    public static class Characters
    {
        /// <summary>
        /// The 1024-char reply buffer is trimmed of this character so that only the reply text
        /// remains.
        /// </summary>
        public static readonly char NullChar = '\0';

        public static readonly char Equal = '=';

        public static readonly char Point = '.';

        public static readonly char Slash = '/';
    }

    public static class Symbols
    {
        public static readonly string Comma = ",";

        public static readonly string O = "O";

        public static readonly string Point = ".";

        /// <summary>
        /// AvailDownloadFiles replaces this placeholder with the first 7 characters of the registry
        /// reply.
        /// </summary>
        public static readonly string Question = "?";

        public static readonly string X = "X";
    }

    public static class Messages
    {
        public static class AlromexServerUpdater
        {
            public static readonly string Step1 = "[Step1. LS4 제품연동]";

            public static readonly string Step2 = "[Step2. 다운로드 가능 리스트 받아오기]";
            
            public static readonly string Step3 = "[Step3. 업데이트 툴 다운로드]";

            public static readonly string Step4 = "[Step4. 실행할 툴 리스트 받아오기]";
            
            public static readonly string Step5 = "[Step5. 실행할 툴 리스트 체크]";

            public static readonly string Step6 = "[Step6. 최신버젼 툴 실행]";

            public static readonly string Step7 = "[Step7. 업데이트 완료 보고]";
        }
    }

    public static class KidminLauncherExitCode
    {
        /// <summary>
        /// These two are const rather than static readonly, so their values are compiled into every
        /// caller.
        /// </summary>
        public const string Success = "0";
        
        public const string AlreadyExecute = "1";
    }
}
