using System;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Asks after a point-of-sale payment whether the receipt is printed: OK prints, Cancel only
    /// opens the cash drawer.
    /// </summary>
    public partial class IMprimirSiNo : Form
    {
        public IMprimirSiNo()
        {
            InitializeComponent();
        }
    }
}
