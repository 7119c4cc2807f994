/*
 * A form with no logic of its own; everything it shows is set up by InitializeComponent.
 */
using System.Windows.Forms;

namespace FC_MOD_Manager
{
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
