/*
 * Reads the Domain value from the application's appSettings.
 */
using System.Configuration;

namespace BLL.Seting
{
    public static class AppSeting
    {
        public static string Domain
        {
            get { return ConfigurationManager.AppSettings["Domain"]; }
        }
    }
}
