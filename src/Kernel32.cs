using System;
using System.Runtime.InteropServices;
using System.Resources;

/// <summary>
/// Win32 error codes, priority class flags and kernel32 entry points. Values must match the Windows
/// headers exactly, since they are passed straight to the API.
/// </summary>
public class Kernel32 : WinAPI_Const
{
    #region エラーコード
    /// <summary>
    /// 指定されたファイルが見つからない
    /// </summary>
    public const uint ERROR_FILE_NOT_FOUND = 2;
    /// <summary>
    /// 指定されたパスが見つからない
    /// </summary>
    public const uint ERROR_PATH_NOT_FOUND = 3;
    /// <summary>
    /// アクセスが拒否された
    /// </summary>
    public const uint ERROR_ACCESS_DENIED = 5;
    /// <summary>
    /// ファイルを実行するのに十分なシステム リソースに十分なメモリがない
    /// </summary>
    public const uint ERROR_NOT_ENOUGH_MEMORY = 8;
    /// <summary>
    /// 共有違反
    /// </summary>
    public const uint ERROR_SHARING_VIOLATION = 32;
    /// <summary>
    /// ファイル名の拡張子が実行可能プログラムに関連付けされていない
    /// </summary>
    public const uint ERROR_NO_ASSOCIATION = 1155;
    /// <summary>
    /// 動的データ交換 (DDE) トランザクションが失敗する
    /// </summary>
    public const uint ERROR_DDE_FAIL = 1156;
    /// <summary>
    /// 指定された動的リンク ライブラリ (DLL) が見つからない
    /// </summary>
    public const uint ERROR_DLL_NOT_FOUND = 1157;
    /// <summary>
    /// ユーザーが「アクセス制御」ダイアログ ボックスの「キャンセル」ボタンをクリックしたため、ファイルを開くことがキャンセルされた
    /// </summary>
    public const uint ERROR_CANCELLED = 1223;
    #endregion

    #region プロセスの優先度クラス
    /// <summary>
    /// 優先度クラス：通常より高い
    /// </summary>
    public const uint ABOVE_NORMAL_PRIORITY_CLASS = 0x00008000;
    /// <summary>
    /// 優先度クラス：通常より低い
    /// </summary>
    public const uint BELOW_NORMAL_PRIORITY_CLASS = 0x00004000;
    /// <summary>
    /// 優先度クラス：高い
    /// </summary>
    public const uint HIGH_PRIORITY_CLASS = 0x00000080;
    /// <summary>
    /// 優先度クラス：アイドルプロセス
    /// </summary>
    public const uint IDLE_PRIORITY_CLASS = 0x00000040;
    /// <summary>
    /// 優先度クラス：通常
    /// </summary>
    public const uint NORMAL_PRIORITY_CLASS = 0x00000020;
    /// <summary>
    /// バックグラウンド モードの開始
    /// </summary>
    public const uint PROCESS_MODE_BACKGROUND_BEGIN = 0x00100000;
    /// <summary>
    /// バックグラウンド モードの終了
    /// </summary>
    public const uint PROCESS_MODE_BACKGROUND_END = 0x00200000;
    /// <summary>
    /// 優先度クラス：リアルタイムプロセス
    /// </summary>
    public const uint REALTIME_PRIORITY_CLASS = 0x00000100;
    #endregion

    /// <summary>
    /// 呼び出し元スレッドの最後のエラー コードを返す
    /// </summary>
    [DllImport(kernel32)]
    public static extern uint GetLastError();

    /// <summary>
    /// プログラムのエラーメッセージを表示し、プログラムを終了する。
    /// </summary>
    /// <param name="uAction">予約済み。常に 0 を渡す。</param>
    /// <param name="lpMessageText">エラーメッセージ。</param>
    [DllImport(kernel32)]
    public static extern void FatalAppExit(uint uAction, string lpMessageText);

    /// <summary>
    /// プロセスの優先度を設定する
    /// </summary>
    /// <param name="hProcess">プロセスへのハンドル</param>
    /// <param name="dwPriorityClass">プロセスの優先度</param>
    /// <returns>関数が成功すると、0 以外の値を返します。</returns>
    [DllImport(kernel32)]
    public static extern uint SetPriorityClass(IntPtr hProcess, uint dwPriorityClass);

    /// <summary>
    /// 開いているオブジェクト ハンドルを閉じる
    /// </summary>
    /// <param name="hObject">閉じるハンドル</param>
    /// <returns>関数が成功すると、0 以外の値を返します。</returns>
    [DllImport(kernel32)]
    public static extern uint CloseHandle(IntPtr hObject);
}
