using GalvaTec.Common.Control.CommonView;

// The detail pages of the other request types, named by 011's ApplyInformationForm. Issue 9 gives each its fields;
// until then a page of these types shows nothing.
namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    public class DecryptionInformationView : BaseView { }
    public class ModifySecurityInformationView : BaseView { }
    public class MailInformationView : BaseView { }
    public class OffNetInformationView : BaseView { }
    public class FileOutCtrlInformationView : BaseView { }
    public class PrintInformationView : BaseView { }
    public class StorageInformationView : BaseView { }
    public class SoftwareInstallInformationView : BaseView { }
    public class WebAccessInformationView : BaseView { }
    public class NetAccessInformationView : BaseView { }
    public class CdRomAccessInformationView : BaseView { }
    public class UsbDeviceInformationView : BaseView { }
    public class ScreenRemoveWaterView : BaseView { }
    public class SoftUseRequestInformationView : BaseView { }
}
