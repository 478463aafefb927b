/// <summary>
/// Declares no members of its own and only inherits WinAPI_Const's library names and constants.
/// </summary>
public class HtmlHelp : WinAPI_Const
{

}
