namespace USB_Control_Panel.ctlInterface
{
    /// <summary>
    /// The switch's path, 1 to its number of paths, is the value of its channel 1.
    /// </summary>
    public class switchForm : sAT_Form
    {
        public switchForm()
        {
            valueName = "Path";
            unit = "";
            nudValue.DecimalPlaces = 0;
            nudValue.Increment = 1;
            nudValue.Minimum = 1;
            nudValue.Maximum = nudChannel.Maximum;
            nudChannel.Maximum = 1;
        }
    }
}
