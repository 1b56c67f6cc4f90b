using System.Drawing;
using System.Windows.Forms;

namespace ScreenSnip
{
    /// <summary>
    /// Shows an AdamFlip capture, turned by the overlay, in a window of the captured size.
    /// </summary>
    public partial class FormAdamFlip : Form
    {
        public FormAdamFlip(Size size)
        {
            InitializeComponent();
            ClientSize = size;
        }
    }
}
