using CanMiniIMU.Bean;
using System.Collections.Generic;
using System.Globalization;

namespace CanMiniIMU.Utils
{
    /// <summary>
    /// 接收筛选
    /// </summary>
    public static class ReceiveFilterUtils
    {
        /// <summary>
        /// True when there is no filter or the hex ID lies within some filter's range (both ends
        /// included); an ID that is not hex passes no filter.
        /// </summary>
        public static bool FilterCheck(string hexId, List<ReceiveFilterBean> filters)
        {
            if (filters.Count == 0)
            {
                return true;
            }
            long id;
            if (!long.TryParse(hexId, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out id))
            {
                return false;
            }
            return filters.Exists(f => id >= f.StartId && id <= f.EndId);
        }
    }
}
