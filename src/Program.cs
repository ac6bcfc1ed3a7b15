/*
 * Starts the application and routes exceptions that escape the code into the file log instead of
 * letting them go unrecorded. Handlers are attached before the main form runs, so failures in its
 * message loop reach Application_ThreadException. Exceptions from other threads reach
 * CurrentDomain_UnhandledException.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Nova.Server.Log;

namespace LCTServerProvider
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Nova.Diagnostics.ExceptionHandle.InitializeUIThreadExceptionHandler();

            try
            {
                // Sends exceptions thrown on the UI thread to ThreadException instead of ending
                // the process. Windows Forms requires this call before any control is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // Add the event handler for handling UI thread exceptions to the event.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                //未捕获的异常
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks until the main form closes. Loop exceptions go to the handler, so the
                // catch below sees failures thrown outside the loop, such as in the FrmMain
                // constructor.
                Application.Run(new FrmMain());

            }
            catch (Exception ex)
            {
                NovaGlobalLog.WriteFileLog("Program    Exception" + ex.Message + "     " + DateTime.Now.ToString());
            }

        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

            // An ExceptionObject that is not an Exception fails this test and is not logged.
            if (e != null && e.ExceptionObject != null && e.ExceptionObject is Exception)
            {
                Exception error = e.ExceptionObject as Exception;
                string msg = "";
                string strTemp = "出现应用程序未处理的异常：" + DateTime.Now.ToString() + "\r\n";

                if (error != null)
                {
                    msg = string.Format((strTemp + "异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n"), error.GetType().Name, error.Message, error.StackTrace);
                }
                else
                {
                    msg = string.Format("应用程序线程错误:{0}", e);
                }

                // Logging here does not stop the runtime from ending the process once this event
                // returns.
                NovaGlobalLog.WriteFileLog("CurrentDomain_UnhandledException:" + msg);

            }
        }


        /// <summary>
        /// Once this returns, the failing UI event counts as handled and the application keeps
        /// running.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            //常规异常提示窗体
            string msg;
            string strTemp = "出现应用程序未处理的异常：" + DateTime.Now.ToString() + "\r\n";

            Exception error = e.Exception;

            if (error != null)
            {
                // Produces a timestamped header followed by the exception type name, message and
                // stack trace, each on its own line.
                msg = string.Format((strTemp + "异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n"), error.GetType().Name, error.Message, error.StackTrace);

            }
            else
            {
                msg = string.Format("应用程序线程错误:{0}", e);
            }


            //记录异常日志
            NovaGlobalLog.WriteFileLog("Application_ThreadException:" + msg);

        }

    }
}
