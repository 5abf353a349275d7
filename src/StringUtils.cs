namespace CanMiniIMU
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// Bytes as space-separated hex pairs, e.g. "41 54 0D 0A".
        /// </summary>
        public static string ToHexStrFromByte(byte[] bytes)
        {
            return System.BitConverter.ToString(bytes).Replace("-", " ");
        }
    }
}
