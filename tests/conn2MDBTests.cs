using Xunit;

namespace ValvoTra.Tests
{
    public class conn2MDBTests
    {
        [Fact]
        public void ExecuteStoresItsValuesAsParameters()
        {
            var conn = new conn2MDB();
            try
            {
                Assert.Equal(1, conn.Execute("INSERT INTO tbEquation (KeyWords, Equation) VALUES (?, ?)", "k'ey", "x=1"));
                Assert.Equal(1, conn.Execute("DELETE FROM tbEquation WHERE KeyWords = ? AND Equation = ?", "k'ey", "x=1"));
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
