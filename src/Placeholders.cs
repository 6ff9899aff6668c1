namespace USB_Control_Panel.subInterface { public class downloadFiles : System.Windows.Forms.Form {} public class SendCommand : System.Windows.Forms.Form {} }
