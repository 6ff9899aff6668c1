namespace USB_Control_Panel { public class SetIPFrom : System.Windows.Forms.Form {} public class formDownload : System.Windows.Forms.Form {} }
namespace USB_Control_Panel.subInterface { public class setBaudForm : System.Windows.Forms.Form {} public class downloadFiles : System.Windows.Forms.Form {} public class SendCommand : System.Windows.Forms.Form {} }
