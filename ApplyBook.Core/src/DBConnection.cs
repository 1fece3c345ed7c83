/*
 * Exposes the "typeDB" connection string, read once on first use of the class.
 */
using System.Configuration;

namespace ApplyBook.Core
{
    public class DBConnection
    {
        public static string CONNECTION = ConfigurationManager.ConnectionStrings["typeDB"].ConnectionString;
    }
}
