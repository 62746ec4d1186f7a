using System.Configuration;
using MySqlConnector;

namespace ESTframe.global
{
    /// <summary>A form's context: its database connection, named ESTframe in the calling program's config file.</summary>
    public class CurContext
    {
        public MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["ESTframe"].ConnectionString);
    }
}
