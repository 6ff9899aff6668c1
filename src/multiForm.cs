namespace USB_Control_Panel
{
    /// <summary>
    /// Sets each channel's attenuation (Global1.iSMAT) or level.
    /// </summary>
    public class multiForm : ctlInterface.sAT_Form
    {
        public multiForm()
        {
            valueName = Global1.iSMAT ? "Attenuation" : "Level";
            lbChannel.Visible = true;
            nudChannel.Visible = true;
        }
    }
}
