namespace Brilator.KMS {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResPub {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResPub() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brilator.KMS.ResPub", typeof(ResPub).Assembly);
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
        
        internal static string AttRules_Late_ForShort {
            get {
                return ResourceManager.GetString("AttRules_Late_ForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_LeaveEarly_ForShort {
            get {
                return ResourceManager.GetString("AttRules_LeaveEarly_ForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_Absent_ForShort {
            get {
                return ResourceManager.GetString("AttRules_Absent_ForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_AbsentHalfDay_ForShort {
            get {
                return ResourceManager.GetString("AttRules_AbsentHalfDay_ForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_AbsentAllDay_ForShort {
            get {
                return ResourceManager.GetString("AttRules_AbsentAllDay_ForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_ShiftForShort {
            get {
                return ResourceManager.GetString("AttRules_ShiftForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_AdjustShiftForShort {
            get {
                return ResourceManager.GetString("AttRules_AdjustShiftForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_AdjustRestForShort {
            get {
                return ResourceManager.GetString("AttRules_AdjustRestForShort", resourceCulture);
            }
        }
        
        internal static string AttRules_SumShiftOverTimeForShort {
            get {
                return ResourceManager.GetString("AttRules_SumShiftOverTimeForShort", resourceCulture);
            }
        }
        
        internal static string DevTip_AlgorithmNotSame {
            get {
                return ResourceManager.GetString("DevTip_AlgorithmNotSame", resourceCulture);
            }
        }
        
        internal static string DevTip_CmdDevTypeNotSpecified {
            get {
                return ResourceManager.GetString("DevTip_CmdDevTypeNotSpecified", resourceCulture);
            }
        }
        
        internal static string DevTip_DevTypeError {
            get {
                return ResourceManager.GetString("DevTip_DevTypeError", resourceCulture);
            }
        }
        
        internal static string DevTip_InvalidDateTime {
            get {
                return ResourceManager.GetString("DevTip_InvalidDateTime", resourceCulture);
            }
        }
        
        internal static string DevTip_ParseEmpFormFile {
            get {
                return ResourceManager.GetString("DevTip_ParseEmpFormFile", resourceCulture);
            }
        }
        
        internal static string Dev_AdmTypeAdvanced {
            get {
                return ResourceManager.GetString("Dev_AdmTypeAdvanced", resourceCulture);
            }
        }
        
        internal static string Dev_AdmTypeOrdinary {
            get {
                return ResourceManager.GetString("Dev_AdmTypeOrdinary", resourceCulture);
            }
        }
        
        internal static string EmpTip_DevTypeNotSpecified {
            get {
                return ResourceManager.GetString("EmpTip_DevTypeNotSpecified", resourceCulture);
            }
        }
        
        internal static string EmpTip_EmpNotSpecified {
            get {
                return ResourceManager.GetString("EmpTip_EmpNotSpecified", resourceCulture);
            }
        }
        
        internal static string EmployeeDao_EmployeeFileName_EmployeeCode {
            get {
                return ResourceManager.GetString("EmployeeDao_EmployeeFileName_EmployeeCode", resourceCulture);
            }
        }
        
        internal static string Hint {
            get {
                return ResourceManager.GetString("Hint", resourceCulture);
            }
        }
        
        internal static string Progress_SavingData {
            get {
                return ResourceManager.GetString("Progress_SavingData", resourceCulture);
            }
        }
        
        internal static string Tip_AdmIdFormatError {
            get {
                return ResourceManager.GetString("Tip_AdmIdFormatError", resourceCulture);
            }
        }
        
        internal static string Tip_AdmNoMdl {
            get {
                return ResourceManager.GetString("Tip_AdmNoMdl", resourceCulture);
            }
        }
        
        internal static string Tip_EmpIdFormatError {
            get {
                return ResourceManager.GetString("Tip_EmpIdFormatError", resourceCulture);
            }
        }
        
        internal static string Tip_EmpNoMdl {
            get {
                return ResourceManager.GetString("Tip_EmpNoMdl", resourceCulture);
            }
        }
        
        internal static string Trans_and {
            get {
                return ResourceManager.GetString("Trans_and", resourceCulture);
            }
        }
        
        internal static string Trans_card {
            get {
                return ResourceManager.GetString("Trans_card", resourceCulture);
            }
        }
        
        internal static string Trans_face {
            get {
                return ResourceManager.GetString("Trans_face", resourceCulture);
            }
        }
        
        internal static string Trans_finger {
            get {
                return ResourceManager.GetString("Trans_finger", resourceCulture);
            }
        }
        
        internal static string Trans_or {
            get {
                return ResourceManager.GetString("Trans_or", resourceCulture);
            }
        }
        
        internal static string Trans_photo {
            get {
                return ResourceManager.GetString("Trans_photo", resourceCulture);
            }
        }
    }
}
