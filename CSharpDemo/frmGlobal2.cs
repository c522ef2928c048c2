/*
 * Shows a plain form whose captions use only the global InterfacePro settings.
 */
using System.Windows.Forms;

namespace Demo
{
    public partial class frmGlobal2 : Form
    {
        public frmGlobal2()
        {
            InitializeComponent();
        }
    }
}
