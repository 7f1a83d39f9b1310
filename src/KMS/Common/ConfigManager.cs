/*
 * Resolves configuration values by key: four keys get fixed strings in code, and any other key is
 * read from the application's appSettings section.
 */
using System.Configuration;

namespace KMS.Common
{
    public static class ConfigManager
    {
        public static string GetValue(string key)
        {
            if (key == "DateRangeFilterTag")
            {
                return "dateRange";
            }
            else if (key == "TagFilterTag")
            {
                return "tags";
            }
            else if (key == "RootKnowledgeClassId")
            {
                // Returned as text, so callers needing a number must parse it.
                return "1";
            }
            else if (key == "BinaryResourceLocation")
            {
                return "/Resource/GetBinaryResource";
            }
            else
            {
                // A key absent from appSettings yields null here.
                return ConfigurationManager.AppSettings[key];
            }
        }
    }
}
