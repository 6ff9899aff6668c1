/*
 * Quit prompt: Yes closes it with DialogResult.Yes, while No and the Escape key close it with No.
 */
using System.Windows.Forms;

namespace USB_Control_Panel
{
    public partial class exitPrompt : Form
    {
        public exitPrompt()
        {
            InitializeComponent();
            this.Icon = Global1.formIco;
            this.Text = Global1.formName;
        }
    }
}
