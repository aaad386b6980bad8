/*
 * Appends exception details, with type, message and stack trace from ex.ToString, to a per-day
 * file in a Log folder next to the program, through one shared instance.
 */
using System;
using System.IO;

namespace GarreTix_Manager_Common.Log
{
    /// <summary>
    /// 프로그램 옆 Log 폴더의 날짜별 파일에 오류를 덧붙여 기록합니다.
    /// </summary>
    public class LogService
    {
        public static LogService Instance { get; } = new LogService();

        private static readonly object _lock = new object();

        public void Error(Exception ex)
        {
            // Only IOException is swallowed here. Other exceptions from creating the folder or
            // writing reach the caller.
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(folder);
                // The static lock keeps threads of this process from interleaving lines in the
                // same file. The folder is created first and left as it is if it already exists.
                lock (_lock)
                {
                    File.AppendAllText(Path.Combine(folder, $"{DateTime.Now:yyyyMMdd}.log"),
                                       $"[{DateTime.Now:HH:mm:ss}] ERROR {ex}{Environment.NewLine}");
                }
            }
            catch (IOException)
            {
                // 로그를 남기지 못해도 프로그램은 계속 진행합니다.
            }
        }
    }
}
