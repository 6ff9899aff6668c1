/*
 * Modal message window used by the other forms: the caller gives its title, text and text colour,
 * and OK closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace USB_Control_Panel
{
    public partial class hintsForm : Form
    {
        public hintsForm(string title, string message, Color color)
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            this.Text = title;
            lbMessage.Text = message;
            lbMessage.ForeColor = color;
        }
    }
}
