namespace CanMiniIMU.Bean
{
    /// <summary>
    /// 接收筛选：帧ID范围
    /// </summary>
    public class ReceiveFilterBean
    {
        /// <summary>
        /// 起始ID
        /// </summary>
        public long StartId { get; set; }

        /// <summary>
        /// 结束ID
        /// </summary>
        public long EndId { get; set; }
    }
}
