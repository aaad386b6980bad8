/*
 * Application entry point. It refuses to start when another process with the same name is running,
 * and it requires exactly two command-line arguments. It then checks that the database is
 * reachable. If both arguments are empty it shows the login dialog; otherwise it treats them as a
 * user id and password and checks them against the stored users. The main form is opened with the
 * resulting credentials, and any exception is shown to the user and logged.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using GarreTix_Manager_Business.DI;
using GarreTix_Manager_Business.Service.Base;
using GarreTix_Manager_Business.Util;
using GarreTix_Manager_Common.Constant;
using GarreTix_Manager_Common.Log;
using GarreTix_Manager_Dao.Model;
using GarreTix_Manager_Dao.Service;

namespace AlneRia.Forms
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // The lookup includes this process, so a count above one means another instance is
                // already running.
                if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName.ToUpper()).Length > 1)
                {
                    MessageBox.Show(Constants.Messages.AlreadyExecuted);
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Any other argument count, including none, falls through to the launcher-only
                // message.
                if (args.Length == 2)
                {
                    if (!DbUtil.CheckDbAlive())
                    {
                        throw new Exception(Constants.Messages.Errors.InvalidConnectionString);
                    }
                    // Only when both arguments are empty does the login dialog open; if just one
                    // is empty, the pair still goes to the credential lookup.
                    if (string.IsNullOrEmpty(args[0]) && string.IsNullOrEmpty(args[1]))
                    {
                        LoginForm loginForm = new LoginForm();
                        DialogResult dialogResult = loginForm.ShowDialog();
                        // Only Abort exits; any other dialog result continues into the main form
                        // with the dialog's fields.
                        if (dialogResult == DialogResult.Abort)
                        {
                            return;
                        }
                        Application.Run(new MainForm(loginForm._userId, loginForm._password));
                    }
                    else
                    {
                        // Every user record is loaded and matched on exact id and password
                        // equality; Find returns the first match or null.
                        var userData =  KernelFactory.GetInstance<IUserInfoDataService>().GetAll().Find(x => x.userid == args[0] && x.password == args[1]);
                        if (userData == null)
                        {
                            MessageBox.Show("사용자 정보를 찾을 수 없습니다.");
                            return;
                        }
                        Application.Run(new MainForm(args[0],args[1]));
                    }
                }
                else
                {
                    MessageBox.Show("해당 프로그램은 런쳐를 통해서만 실행 가능합니다.");
                }
            }
            catch (Exception ex)
            {
                // The database failure is recognised by its message text, so any exception
                // carrying that same text gets the database message.
                if (ex.Message == Constants.Messages.Errors.InvalidConnectionString)
                {
                    MessageBox.Show("데이터베이스를 찾지 못했습니다 의사랑 DB를 켜고 실행해주세요.");
                }
                else
                {
                    MessageBox.Show(ex.Message + "에러가 발생하였습니다");
                }

                // Every caught exception is logged after its message box closes.
                LogService.Instance.Error(ex);
            }
        }
    }
}
