/*
 * Starts the viewer as a single instance, using a named mutex whose name is the assembly name. A
 * second launch shows a warning and exits. Main installs the UI exception handler, creates the
 * main form, and runs the message loop with the form visible or, when StartHide is set, with no
 * form at all. Reboot sets a flag and ends the loop. Main then releases the mutex and starts the
 * executable again. Global supplies the name used for the mutex and for message captions.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace System_Info_Viewer
{
    ///<summary>プログラムの開始</summary>
    static class Program
    {
        /// <summary>
        /// Set by Reboot and read only after Application.Run returns.
        /// </summary>
        static Boolean isReboot;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            using (var mutex = new Mutex(false, Global.AppName))
            {
                // A zero timeout makes WaitOne return immediately. False means another running
                // instance holds the mutex.
                if (!mutex.WaitOne(0, false))
                {
                    // 既に起動していたら終了
                    MessageBox.Show(String.Format("{0}は既に起動しています。", Global.AppName),
                                    Global.AppName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
                // Windows XPスタイルを有効にする
                Application.EnableVisualStyles();
                //テキストをフォームでサポートされているGDI+互換にする
                Application.SetCompatibleTextRenderingDefault(false);

                // アプリケーション エラー処理
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                //フォームの作成
                Form mainForm = new MainForm();

                // スタートアップ時非表示にする
                if (Properties.Settings.Default.StartHide)
                {
                    // 開くフォームがないので非表示でソフトを実行(空白背景で表示して非表示にしてるのではない)
                    Application.Run();
                }
                else
                {
                    // フォームを開く
                    Application.Run(mainForm);
                }
                // The mutex is released before the new process starts so that its own WaitOne can
                // succeed.
                if (isReboot)
                {
                    // Reboot関数から呼ばれたら再起動
                    mutex.ReleaseMutex();
                    Process.Start(Application.ExecutablePath);
                }
            }
        }

        private static void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                // The exact type is compared, so subclasses of DllNotFoundException fall through
                // to the message box.
                if (e.Exception.GetType() == typeof(DllNotFoundException))
                {
                    Kernel32.FatalAppExit(0, e.Exception.Message + "\r\n" + Global.AppName + "を強制終了します。");
                }

                MessageBox.Show(e.Exception.Message,
                                Global.AppName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Used when reporting the error itself throws.
                Kernel32.FatalAppExit(0, "致命的なエラーが検出されました。\r\n\r\n" + ex.Message);

            }
        }

        public static void Reboot()
        {
            isReboot = true;
            // Ends the message loop so that Main resumes after Application.Run and acts on
            // isReboot.
            Application.Exit();
        }
    }

    public static class Global
    {
        /// <summary>
        /// The executing assembly's simple name serves as both the mutex name and the caption text.
        /// </summary>
        static System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

        public static String AppName
        {
            get
            {
                return assembly.GetName().Name;
            }
        }
    }
}
