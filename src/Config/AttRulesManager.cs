using System;

namespace Brilator.KMS.Config
{
    internal class AttRulesManager : DefaultConfigManager
    {
        // The file name for the storage 
        public static String filename= null;

        // Hide the construator
        private AttRulesManager()
        {
        }

        //
        // Return the Config file path configed lately
        //
        static public string ConfigFilePath
        {
            get
            {
                // The path is resolved on the first read and then reused. Because filename is
                // public, setting it beforehand overrides the mapped path.
                if (filename == null)
                {
                    filename = GetMapPath("\\AttRules.config");
                }
                return filename;
            }
        }
    }    
}
