using System;
using System.Runtime.InteropServices;

/// <summary>
/// ShellExecuteEx flags, show modes and the SHELLEXECUTEINFO layout. Field order and types in the
/// struct must match the native structure, and cbSize must be set to its marshalled size before
/// calling.
/// </summary>
public class Shell32 : WinAPI_Const
{
    #region ShellExecute()関連のシンボル定義
    #region nShow
    /// <summary>
    /// ウィンドウ表示モード：非表示
    /// </summary>
    public const uint SW_HIDE = 0;
    /// <summary>
    /// ウィンドウ表示モード：表示
    /// </summary>
    public const uint SW_SHOWNORMAL = 1;
    /// <summary>
    /// ウィンドウ表示モード：最小化
    /// </summary>
    public const uint SW_SHOWMINIMIZED = 2;
    /// <summary>
    /// ウィンドウ表示モード：最大化
    /// </summary>
    public const uint SW_SHOWMAXIMIZED = 3;
    /// <summary>
    /// ウィンドウ表示モード：アクティブにせずに表示
    /// </summary>
    public const uint SW_SHOWNOACTIVATE = 4;
    /// <summary>
    /// ウィンドウ表示モード：現在の表示状態を保持して表示
    /// </summary>
    public const uint SW_SHOW = 5;
    /// <summary>
    /// ウィンドウ表示モード：最小化してアクティブにせずに表示
    /// </summary>
    public const uint SW_SHOWMINNOACTIVE = 7;
    /// <summary>
    /// ウィンドウ表示モード：アクティブにせずに現在の表示状態で表示
    /// </summary>
    public const uint SW_SHOWNA = 8;
    #endregion

    #region fMask
    /// <summary>
    /// 既定値
    /// </summary>
    public const uint SEE_MASK_DEFAULT = 0x00000000;
    /// <summary>
    /// lpClass メンバーを使用する
    /// </summary>
    public const uint SEE_MASK_CLASSNAME = 0x00000001;
    /// <summary>
    /// lpClass と hkeyClass メンバーを使用する
    /// </summary>
    public const uint SEE_MASK_CLASSKEY = 0x00000003;
    /// <summary>
    /// lpIDList メンバーを使用する
    /// </summary>
    public const uint SEE_MASK_IDLIST = 0x00000004;
    /// <summary>
    /// lpIDList と lpClass メンバーを使用する
    /// </summary>
    public const uint SEE_MASK_INVOKEIDLIST = 0x0000000c;
    /// <summary>
    /// dwHotKey メンバーを使用する
    /// </summary>
    /// <remarks>Windows 95 および Windows NT 3.1-3.51 ではサポート外</remarks>
    public const uint SEE_MASK_HOTKEY = 0x00000020;
    /// <summary>
    /// hProcess メンバーを使用する
    /// </summary>
    /// <remarks>Windows 95 および Windows NT 3.1-3.51 ではサポート外</remarks>
    public const uint SEE_MASK_NOCLOSEPROCESS = 0x00000040;
    /// <summary>
    /// ネットワーク接続を確立する
    /// </summary>
    public const uint SEE_MASK_CONNECTNETDRV = 0x00000080;
    /// <summary>
    /// フォルダーの列挙がまだ保留中であっても使用する
    /// </summary>
    /// <remarks>Windows 95 および Windows NT 3.1-3.51 ではサポート外</remarks>
    public const uint SEE_MASK_NOASYNC = 0x00000100;
#pragma warning disable
    /// <summary>
    /// 非同期 ddeを使用する
    /// </summary>
    public const uint SEE_MASK_FLAG_DDEWAIT = 0x00000100;
#pragma warning restore
    /// <summary>
    /// 環境変数を使用する
    /// </summary>
    public const uint SEE_MASK_DOENVSUBST = 0x00000200;
    /// <summary>
    /// ユーザー インターフェイス (UI)、およびエラー メッセージを表示しない
    /// </summary>
    /// <remarks>Windows 95 および Windows NT 3.1-3.51 ではサポート外</remarks>
    public const uint SEE_MASK_FLAG_NO_UI = 0x00000400;
    /// <summary>
    /// Unicode 文字列パラメーターを使用する
    /// </summary>
    /// <remarks>Windows 95 および Windows NT 3.1-3.51 ではサポート外</remarks>
    public const uint SEE_MASK_UNICODE = 0x00004000;
    /// <summary>
    /// 親のコンソールではなく新しいコンソールを使用する
    /// </summary>
    public const uint SEE_MASK_NO_CONSOLE = 0x00008000;
    /// <summary>
    /// Further fMask flags, combined with the others by bitwise OR.
    /// </summary>
    public const uint SEE_MASK_ASYNCOK = 0x00100000;
    public const uint SEE_MASK_HMONITOR = 0x00200000;
    public const uint SEE_MASK_NOZONECHECKS = 0x00800000;
    public const uint SEE_MASK_NOQUERYCLASSSTORE = 0x01000000;
    public const uint SEE_MASK_WAITFORINPUTIDLE = 0x02000000;
    public const uint SEE_MASK_FLAG_LOG_USAGE = 0x04000000;
    #endregion
    #endregion

    #region DLL定義
    /// <summary>
    /// ユーザーが管理者ユーザかどうか確認するメソッド
    /// </summary>
    /// <returns>戻り値は、ユーザーが管理者であるとtrueで、そうでない場合はfalseです。</returns>
    [DllImport(shell32)]
    public static extern bool IsUserAnAdmin();

    /// <summary>
    /// プロセスを実行する
    /// </summary>
    /// <param name="pExecInfo">SHELLEXECUTEINFO構造体</param>
    /// <returns>成功した場合は true、失敗した場合は false。
    /// 失敗の詳細は Marshal.GetLastWin32Error で取得できるエラー コードを参照してください。
    /// </returns>
    [DllImport(shell32, SetLastError = true, CharSet = CharSet.Auto)]
    public static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO pExecInfo);
    #endregion

    #region 定義するデータ型

    /// <summary>
    /// ShellExecuteEx()関連の設定をするための構造体
    /// </summary>
    public struct SHELLEXECUTEINFO
    {
        /// <summary>
        /// 構造体のサイズ
        /// </summary>
        public int cbSize;
        /// <summary>
        /// フラグ
        /// </summary>
        public uint fMask;
        /// <summary>
        /// ウィンドウのハンドル
        /// </summary>
        public IntPtr hwnd;
        /// <summary>
        /// 実行する操作（動詞）
        /// </summary>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string lpVerb;
        /// <summary>
        /// ファイルおよびフォルダー
        /// </summary>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string lpFile;
        /// <summary>
        /// 追加するアプリケーション パラメーター
        /// </summary>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string lpParameters;
        /// <summary>
        /// 作業ディレクトリの名前
        /// </summary>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string lpDirectory;
        /// <summary>
        /// ウィンドウ表示モード
        /// </summary>
        public uint nShow;
        /// <summary>
        /// アプリケーションのインスタンス
        /// </summary>
        public IntPtr hInstApp;
        /// <summary>
        /// ItemIDList ブロックへのポインタ
        /// </summary>
        public IntPtr lpIDList;
        /// <summary>
        /// ファイル型（ファイル名拡張子または CLSID）
        /// </summary>
        [MarshalAs(UnmanagedType.LPTStr)]
        public string lpClass;
        /// <summary>
        /// ファイル型のレジストリキー へのアクセスに使用されるハンドル
        /// </summary>
        public IntPtr hkeyClass;
        /// <summary>
        /// シェルに返される前にメッセージ キューに送信されるキーボードのショートカット
        /// </summary>
        /// <remarks>Windows 95 および Windows NT 3.1-3.51 ではサポート外</remarks>
        public uint dwHotKey;
        /// <summary>
        /// ファイルの種類に関連付けられているアイコン、またはモニターへのハンドル
        /// </summary>
        public IntPtr hIcon;
        /// <summary>
        /// 新しく作成されたプロセス、スレッド オブジェクト、アプリケーションから起動されたアプリケーションへのハンドル
        /// </summary>
        public IntPtr hProcess;
    }
    #endregion
}
