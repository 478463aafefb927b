using System;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;

/// <summary>
/// Shared DLL names and Win32 constants for the API wrapper classes, which inherit from it so they
/// can use the protected names in DllImport.
/// </summary>
public class WinAPI_Const
{
    /// <summary>
    /// user32.dllとの紐づけを行うためのシンボル定義
    /// </summary>
    protected const string user32 = "user32.dll";
    /// <summary>
    /// kernel32.dllとの紐づけを行うためのシンボル定義
    /// </summary>
    protected const string kernel32 = "kernel32.dll";
    /// <summary>
    /// shell32.dllとの紐づけを行うためのシンボル定義
    /// </summary>
    protected const string shell32 = "shell32.dll";
    /// <summary>
    /// comdlg32.dllとの紐づけを行うためのシンボル定義
    /// </summary>
    protected const string comdlg32 = "comdlg32.dll";
    /// <summary>
    /// hhctrl.ocxとの紐づけを行うためのシンボル定義
    /// </summary>
    protected const string hhctrlocx = "hhctrl.ocx";
    /// <summary>
    /// パスの最大長 (Win32 API)
    /// </summary>
    public const int MAX_PATH = 260;

    /// <summary>
    /// 真
    /// </summary>
    public const int TRUE = 1;

    /// <summary>
    /// 偽
    /// </summary>
    public const int FALSE = 0;

    /// <summary>
    /// ウィンドウのメッセージ
    /// 非クライアント領域でマウス左ボタンが押された
    /// </summary>
    public const uint WM_NCLBUTTONDOWN = 0x00A1;

    #region プロパティ

    // モジュールハンドル取得
    static System.Reflection.Module module = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0];
    //インスタンスハンドル取得
    public static readonly System.IntPtr hInstance = Marshal.GetHINSTANCE(module);
    /// <summary>
    /// Same handle under a second name, taken once from the executing assembly's first module when
    /// the class is first used.
    /// </summary>
    public static readonly System.IntPtr hInst = hInstance;

    // Null ポインタ宣言
    public static readonly IntPtr NULL = IntPtr.Zero;
    #endregion
}
