/*
 * Shows the fixed-size About dialog laid out by its designer half.
 */
using System.Windows.Forms;

namespace DuplicateFileFinder
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
