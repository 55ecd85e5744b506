using System.Windows.Forms;

namespace alvoria.app.peltaren.orders2printpack
{
    public partial class Design : Form
    {
        public Design()
        {
            // Builds the product detail fields; without this call the form stays empty.
            InitializeComponent();
        }
    }
}
