namespace CanMiniIMU
{
    /// <summary>
    /// 串口参数
    /// </summary>
    public static class FrmOpenCom
    {
        /// <summary>
        /// Baud rates the device search tries, in this order.
        /// </summary>
        public static readonly int[] iBauds = { 115200, 9600, 19200, 38400, 57600, 230400, 4800 };
    }
}
