/*
 * Empty user control whose layout comes entirely from its designer's InitializeComponent.
 */
using System.Windows.Forms;

namespace ApplyBook.Core.Control
{
    public partial class Ctr_AreaSelect : UserControl
    {
        public Ctr_AreaSelect()
        {
            InitializeComponent();
        }
    }
}
