/*
 * sAT_Form with its value named Level, so its state reads Present level.
 */
namespace USB_Control_Panel.ctlInterface
{
    public class sPS_Form : sAT_Form
    {
        public sPS_Form()
        {
            valueName = "Level";
        }
    }
}
