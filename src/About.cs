/*
 * Dialog showing the program name and a short description, closed by its OK button.
 */
using System.Windows.Forms;

namespace Piskvorky
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
