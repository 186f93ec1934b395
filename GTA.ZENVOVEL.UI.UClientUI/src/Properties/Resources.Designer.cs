namespace GTA.ZENVOVEL.UI.UClientUI.Properties {
    using System;
    
    
    /// <summary>
    /// 强类型资源类. The client shell's strings and images; other areas add theirs in
    /// Properties/Resources.<Area>.cs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GTA.ZENVOVEL.UI.UClientUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AllBase {
            get {
                return ResourceManager.GetString("AllBase", resourceCulture);
            }
        }
        
        internal static string BackUpField {
            get {
                return ResourceManager.GetString("BackUpField", resourceCulture);
            }
        }
        
        internal static string BeReady {
            get {
                return ResourceManager.GetString("BeReady", resourceCulture);
            }
        }
        
        internal static string ClosedForm {
            get {
                return ResourceManager.GetString("ClosedForm", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_NoField {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_NoField", resourceCulture);
            }
        }
        
        internal static string FieldTitles {
            get {
                return ResourceManager.GetString("FieldTitles", resourceCulture);
            }
        }
        
        internal static string FieldUnit {
            get {
                return ResourceManager.GetString("FieldUnit", resourceCulture);
            }
        }
        
        internal static string FrmMain_CheckFiles {
            get {
                return ResourceManager.GetString("FrmMain_CheckFiles", resourceCulture);
            }
        }
        
        internal static string FrmMain_LoadControl {
            get {
                return ResourceManager.GetString("FrmMain_LoadControl", resourceCulture);
            }
        }
        
        internal static string FrmMain_LoadMenu {
            get {
                return ResourceManager.GetString("FrmMain_LoadMenu", resourceCulture);
            }
        }
        
        internal static string FrmMain_LoadSearchPage {
            get {
                return ResourceManager.GetString("FrmMain_LoadSearchPage", resourceCulture);
            }
        }
        
        internal static string FrmMain_UpdateFiles {
            get {
                return ResourceManager.GetString("FrmMain_UpdateFiles", resourceCulture);
            }
        }
        
        internal static string LBLREADDATAMESSAGE {
            get {
                return ResourceManager.GetString("LBLREADDATAMESSAGE", resourceCulture);
            }
        }
        
        internal static string MainFormBeforeCloseMessage {
            get {
                return ResourceManager.GetString("MainFormBeforeCloseMessage", resourceCulture);
            }
        }
        
        internal static string MessageBoxServiceTitle {
            get {
                return ResourceManager.GetString("MessageBoxServiceTitle", resourceCulture);
            }
        }
        
        internal static string NoPopedomToOperate {
            get {
                return ResourceManager.GetString("NoPopedomToOperate", resourceCulture);
            }
        }
        
        internal static string NoPurchasePopedom {
            get {
                return ResourceManager.GetString("NoPurchasePopedom", resourceCulture);
            }
        }
        
        internal static string PARTICULARDESCRIPTION {
            get {
                return ResourceManager.GetString("PARTICULARDESCRIPTION", resourceCulture);
            }
        }
        
        internal static string PhysicsField {
            get {
                return ResourceManager.GetString("PhysicsField", resourceCulture);
            }
        }
        
        internal static string PurchasedBase {
            get {
                return ResourceManager.GetString("PurchasedBase", resourceCulture);
            }
        }
        
        internal static string SelectedField {
            get {
                return ResourceManager.GetString("SelectedField", resourceCulture);
            }
        }
        
        internal static string SureClosed {
            get {
                return ResourceManager.GetString("SureClosed", resourceCulture);
            }
        }
        
        internal static string SystemConfig_Setting {
            get {
                return ResourceManager.GetString("SystemConfig_Setting", resourceCulture);
            }
        }
        
        internal static string UnPurchaseBase {
            get {
                return ResourceManager.GetString("UnPurchaseBase", resourceCulture);
            }
        }
        
        internal static string UserLogin_AcquiringServerLogin {
            get {
                return ResourceManager.GetString("UserLogin_AcquiringServerLogin", resourceCulture);
            }
        }
        
        internal static string UserLogin_CheckUserName {
            get {
                return ResourceManager.GetString("UserLogin_CheckUserName", resourceCulture);
            }
        }
        
        internal static string UserLogin_DatabaseExpire {
            get {
                return ResourceManager.GetString("UserLogin_DatabaseExpire", resourceCulture);
            }
        }
        
        internal static string UserLogin_FailConnectServer {
            get {
                return ResourceManager.GetString("UserLogin_FailConnectServer", resourceCulture);
            }
        }
        
        internal static string UserLogin_FailedConnectService {
            get {
                return ResourceManager.GetString("UserLogin_FailedConnectService", resourceCulture);
            }
        }
        
        internal static string UserLogin_IllegalIP {
            get {
                return ResourceManager.GetString("UserLogin_IllegalIP", resourceCulture);
            }
        }
        
        internal static string UserLogin_IncorrectVersion {
            get {
                return ResourceManager.GetString("UserLogin_IncorrectVersion", resourceCulture);
            }
        }
        
        internal static string UserLogin_InputUserName {
            get {
                return ResourceManager.GetString("UserLogin_InputUserName", resourceCulture);
            }
        }
        
        internal static string UserLogin_LoginIn {
            get {
                return ResourceManager.GetString("UserLogin_LoginIn", resourceCulture);
            }
        }
        
        internal static string UserLogin_Logined {
            get {
                return ResourceManager.GetString("UserLogin_Logined", resourceCulture);
            }
        }
        
        internal static string UserLogin_MacError {
            get {
                return ResourceManager.GetString("UserLogin_MacError", resourceCulture);
            }
        }
        
        internal static string UserLogin_NoPermissionReadFile {
            get {
                return ResourceManager.GetString("UserLogin_NoPermissionReadFile", resourceCulture);
            }
        }
        
        internal static string UserLogin_NotSameLan {
            get {
                return ResourceManager.GetString("UserLogin_NotSameLan", resourceCulture);
            }
        }
        
        internal static string UserLogin_OperationError {
            get {
                return ResourceManager.GetString("UserLogin_OperationError", resourceCulture);
            }
        }
        
        internal static string UserLogin_ReadFileError {
            get {
                return ResourceManager.GetString("UserLogin_ReadFileError", resourceCulture);
            }
        }
        
        internal static string UserLogin_ReadFileOrDisError {
            get {
                return ResourceManager.GetString("UserLogin_ReadFileOrDisError", resourceCulture);
            }
        }
        
        internal static string UserLogin_SelectServer {
            get {
                return ResourceManager.GetString("UserLogin_SelectServer", resourceCulture);
            }
        }
        
        internal static string UserLogin_ServerConfigError {
            get {
                return ResourceManager.GetString("UserLogin_ServerConfigError", resourceCulture);
            }
        }
        
        internal static string UserLogin_ServiceExpired {
            get {
                return ResourceManager.GetString("UserLogin_ServiceExpired", resourceCulture);
            }
        }
        
        internal static string UserLogin_ServiceWillExpire {
            get {
                return ResourceManager.GetString("UserLogin_ServiceWillExpire", resourceCulture);
            }
        }
        
        internal static string UserLogin_SystemError {
            get {
                return ResourceManager.GetString("UserLogin_SystemError", resourceCulture);
            }
        }
        
        internal static string UserLogin_SystemTimeError {
            get {
                return ResourceManager.GetString("UserLogin_SystemTimeError", resourceCulture);
            }
        }
        
        internal static string UserLogin_Unverified {
            get {
                return ResourceManager.GetString("UserLogin_Unverified", resourceCulture);
            }
        }
        
        internal static string UserLogin_UpdateRunning {
            get {
                return ResourceManager.GetString("UserLogin_UpdateRunning", resourceCulture);
            }
        }
        
        internal static string UserLogin_UserNameCannotBlank {
            get {
                return ResourceManager.GetString("UserLogin_UserNameCannotBlank", resourceCulture);
            }
        }
        
        internal static string UserLogin_UserTypeError {
            get {
                return ResourceManager.GetString("UserLogin_UserTypeError", resourceCulture);
            }
        }
        
        internal static string UserLogin_Wait {
            get {
                return ResourceManager.GetString("UserLogin_Wait", resourceCulture);
            }
        }
        
        internal static string UserLoin_ExceedUserNumber {
            get {
                return ResourceManager.GetString("UserLoin_ExceedUserNumber", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap login_client {
            get {
                object obj = ResourceManager.GetObject("login_client", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap login_client5 {
            get {
                object obj = ResourceManager.GetObject("login_client5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap login_terminal {
            get {
                object obj = ResourceManager.GetObject("login_terminal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
