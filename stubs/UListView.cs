// Stand-in for the UListView library, which no package registry here serves: a double-buffered
// ListView, so that the fast-updating receive lists do not flicker.
using System.Windows.Forms;

namespace UListView
{
    public class LstView : ListView
    {
        public LstView()
        {
            DoubleBuffered = true;
        }
    }
}
