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
    }
}
