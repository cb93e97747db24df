using System.Data;
using System.Data.SqlClient;
using Regent.DB;
using Xunit;

namespace Dal.Tests
{
    /// <summary>The command that Regent.DB.DataAccess hands to SQL Server for a CommandStruct.</summary>
    public class DataAccessTests
    {
        [Fact]
        public void CommandStructBecomesACommandWithTypedParametersOnTheTransaction()
        {
            DataAccess da = new DataAccess("Data Source=nowhere");
            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandText = "UPDATE Sorting SET Posted = @posted WHERE SortingID = @billId";
            cs.Parameters = new IDataParameter[]
            {
                da.AddParameter("@billId", DataAccess.DataType.String),
                da.AddParameter("@posted", DataAccess.DataType.Int),
                da.AddParameter("@MaxBillId", DataAccess.DataType.AnsiString, 50, ParameterDirection.Output)
            };
            cs.Parameters[0].Value = "S001";

            IDbCommand command = da.NewCommand(cs, da.NewConnection(), null);

            Assert.Equal(cs.CommandText, command.CommandText);
            Assert.Equal(CommandType.Text, command.CommandType);
            SqlParameterCollection parameters = ((SqlCommand)command).Parameters;
            Assert.Equal(SqlDbType.NVarChar, parameters["@billId"].SqlDbType);
            Assert.Equal("S001", parameters["@billId"].Value);
            Assert.Equal(SqlDbType.Int, parameters["@posted"].SqlDbType);
            // A parameter left unset goes to the server as NULL.
            Assert.Equal(System.DBNull.Value, parameters["@posted"].Value);
            Assert.Equal(SqlDbType.VarChar, parameters["@MaxBillId"].SqlDbType);
            Assert.Equal(50, parameters["@MaxBillId"].Size);
            Assert.Equal(ParameterDirection.Output, parameters["@MaxBillId"].Direction);
        }
    }
}
