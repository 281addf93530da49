using System;
using System.Linq;

/// <summary>
/// 常用工具封装
/// </summary>
internal static class BrineVex
{
    #region 内部方法
    /// <summary>
    /// 整数转换为byte。
    /// </summary>
    /// <param name="i">待转换的整数。</param>
    /// <returns>返回转换的结果。</returns>
    static byte IntToByte(int i)
    {
        if (i < 0)
        {
            i += 256;
        }
        return (byte)i;
    }
    #endregion

    #region 共有方法
    #region 数据转换处理
    /// <summary>
    /// 用于byte转整数字符串。
    /// </summary>
    /// <param name="data">待转换byte。</param>
    /// <returns>返回转换结果。</returns>
    public static string ByteToIntStr(byte data)
    {
        int i = data;
        if (i > 127)
        {
            i = i - 256;
        }
        return i.ToString();
    }
    /// <summary>
    /// 字符串转byte数组。
    /// </summary>
    /// <param name="str">待转换字符串。</param>
    /// <returns>转换结果byte数组。</returns>
    public static byte[] IntStringToByte(string str)
    {
        return Array.ConvertAll(str.Split(',').Select(s => int.Parse(s)).ToArray(), new Converter<int, byte>(IntToByte));
    }
    /// <summary>
    /// 字节转数字字符串。
    /// </summary>
    /// <param name="bytes">待转换byte数组。</param>
    /// <returns>返回转换结果。</returns>
    public static string ByteToIntString(byte[] bytes)
    {
        return string.Join(",", Array.ConvertAll(bytes, new System.Converter<byte, string>(ByteToIntStr)));
    }
    #endregion
    #endregion
}
