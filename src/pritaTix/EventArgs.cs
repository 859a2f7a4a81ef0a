/*
 * Event argument classes that carry integer values in public fields set once by their
 * constructors. They hold a zoom index, a page number, and x/y deltas for moving a parent or an
 * item. The two move classes have identical shapes but remain distinct types.
 */
using System;
using System.Windows.Forms;

namespace pritaTix
{
    public class ZoomEventArgs : EventArgs
    {
        public int m_ZoomIndex;

        public ZoomEventArgs(int ZoomIndex)
        {
            m_ZoomIndex = ZoomIndex;
        }
    }
    public class NewPageArgs : System.EventArgs
    {
        public int m_PageNum;

        public NewPageArgs(int PageNum)
        {
            m_PageNum = PageNum;
        }
    }
    public class MoveParentEventArgs : System.EventArgs
    {
        public int m_DeltaX;
        public int m_DeltaY;

        public MoveParentEventArgs(int DeltaX, int DeltaY)
        {
            m_DeltaX = DeltaX;
            m_DeltaY = DeltaY;
        }
    }
    public class MoveItemEventArgs : System.EventArgs
    {
        public int m_DeltaX;
        public int m_DeltaY;

        public MoveItemEventArgs(int DeltaX, int DeltaY)
        {
            m_DeltaX = DeltaX;
            m_DeltaY = DeltaY;
        }
    }
}
