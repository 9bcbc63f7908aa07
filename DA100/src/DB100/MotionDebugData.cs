using System.Data.SqlClient;

namespace DB100
{
}
