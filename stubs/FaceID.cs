// Stand-in: the device maker's device-type registry (assembly Brilator.FaceID), which can't be had
// here. It holds only what the library reads: the model interface and the registry that finds the
// models by reflection. The flags of the three models are this stand-in's own choice:
//   DEV_C226  firmware C226, password yes, photo no,  UTF-8 yes, '/' written '<' yes
//   DEV_C330  firmware C330, password yes, photo no,  UTF-8 yes, '/' written '<' yes
//   DEV_T318  firmware T318, password no,  photo yes, UTF-8 no,  '/' written '<' no
using System;
using System.Collections.Generic;

namespace Brilator.FaceID
{
    /// <summary>
    /// A device model.
    /// </summary>
    public interface IHWDevType
    {
        string FirmwareFileName { get; }
        bool CanSetPassword { get; }
        bool CanSupportPhoto { get; }
        bool CanSupportUTF8 { get; }
        bool IsBase64SlashReplacedWithAngle { get; }
    }

    /// <summary>
    /// The models of this assembly, one instance each, keyed by the type's full name.
    /// </summary>
    public static class DevTypeReflection
    {
        private static IDictionary<string, IHWDevType> devTypeStrDict;

        public static IDictionary<string, IHWDevType> DevTypeStrDict
        {
            get
            {
                if (devTypeStrDict == null)
                {
                    Dictionary<string, IHWDevType> dict = new Dictionary<string, IHWDevType>();
                    foreach (Type t in typeof(IHWDevType).Assembly.GetTypes())
                    {
                        if (t.IsClass && !t.IsAbstract && typeof(IHWDevType).IsAssignableFrom(t))
                        {
                            dict.Add(t.FullName, (IHWDevType)Activator.CreateInstance(t));
                        }
                    }
                    devTypeStrDict = dict;
                }
                return devTypeStrDict;
            }
        }

        /// <summary>
        /// The same instance for a name every time, or null for an unknown name.
        /// </summary>
        public static IHWDevType GetHWDevType(string devType)
        {
            IHWDevType hwDevType;
            DevTypeStrDict.TryGetValue(devType, out hwDevType);
            return hwDevType;
        }
    }

    public class DEV_C226 : IHWDevType
    {
        public string FirmwareFileName { get { return "C226"; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return true; } }
        public bool IsBase64SlashReplacedWithAngle { get { return true; } }
    }

    public class DEV_C330 : IHWDevType
    {
        public string FirmwareFileName { get { return "C330"; } }
        public bool CanSetPassword { get { return true; } }
        public bool CanSupportPhoto { get { return false; } }
        public bool CanSupportUTF8 { get { return true; } }
        public bool IsBase64SlashReplacedWithAngle { get { return true; } }
    }

    public class DEV_T318 : IHWDevType
    {
        public string FirmwareFileName { get { return "T318"; } }
        public bool CanSetPassword { get { return false; } }
        public bool CanSupportPhoto { get { return true; } }
        public bool CanSupportUTF8 { get { return false; } }
        public bool IsBase64SlashReplacedWithAngle { get { return false; } }
    }
}
