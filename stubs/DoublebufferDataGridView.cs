// Stand-in for the maker's Nova.Control library: a double-buffered DataGridView.
using System.Windows.Forms;

namespace Nova.Control.DoubleBufferControl
{
    public class DoublebufferDataGridView : DataGridView
    {
        public DoublebufferDataGridView()
        {
            DoubleBuffered = true;
        }
    }
}
