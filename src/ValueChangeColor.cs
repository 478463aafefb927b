/*
 * Converts a list of entries, each holding a threshold value, a display color and a bold flag, to
 * and from one semicolon-separated string. The save method writes three fields per entry and ends
 * each field with a separator. The read method splits that text and rebuilds one entry for each
 * complete group of three fields, so it reverses the save method's output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

public class ValueChangeColor
{
    /// <summary>
    /// 区切り文字
    /// </summary>
    private const char SEPARATOR = ';';
    /// <summary>
    /// リストの設定の個数
    /// </summary>
    private const int SETTING_COUNT = 3;

    public enum Kind { Memory, CPURate, Battery };
    /// <summary>
    /// 閾値
    /// </summary>
    public int Value { get; set; }
    /// <summary>
    /// 表示色
    /// </summary>
    public Color Color { get; set; }
    /// <summary>
    /// 太字で表示
    /// </summary>
    public bool IsBold { get; set; }

    /// <summary>
    /// リスト情報を文字列に変換
    /// </summary>
    /// <param name="list">リスト情報</param>
    /// <returns>変換された文字列</returns>
    public static string ValueChangeColorSave(List<ValueChangeColor> list)
    {
        string saveString = string.Empty;

        for (int i = 0; i < list.Count; i++)
        {
            // For example, value 80 with bold on is written as 80;<HTML color text>;True;.
            saveString += list[i].Value.ToString()
                + SEPARATOR + ColorTranslator.ToHtml(list[i].Color)
                + SEPARATOR + list[i].IsBold.ToString() + SEPARATOR;
        }

        return saveString;
    }

    /// <summary>
    /// 文字列をリスト情報に変換
    /// </summary>
    /// <param name="splitString">変換前の文字列</param>
    /// <returns>変換された文字列</returns>
    public static List<ValueChangeColor> ValueChangeColorRead(string splitString)
    {
        List<ValueChangeColor> list = new List<ValueChangeColor>();
        string[] splitStringArray = splitString.Split(SEPARATOR);

        // The trailing separator leaves one empty last field, so two entries give 7 fields and 7 /
        // 3 = 2 passes; an empty string gives one field and an empty list.
        for (int i = 0; i < splitStringArray.Length / SETTING_COUNT; i++)
        {
            ValueChangeColor valueChangeColor = new ValueChangeColor();
            // A malformed field makes these parses throw, which ends the read.
            valueChangeColor.Value = int.Parse(splitStringArray[i * SETTING_COUNT]);
            valueChangeColor.Color = ColorTranslator.FromHtml(splitStringArray[i * SETTING_COUNT + 1]);
            valueChangeColor.IsBold = bool.Parse(splitStringArray[i * SETTING_COUNT + 2]);
            list.Add(valueChangeColor);
        }

        return list;
    }
}
