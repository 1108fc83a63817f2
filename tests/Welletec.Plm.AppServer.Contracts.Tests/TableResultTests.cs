/*
 * Round-trips a two-column table through DataContractSerializer and checks that column types and
 * row values come back in order.
 */
using System.Data;
using System.Linq;

namespace Welletec.Plm.AppServer.Contracts.Tests
{
    public class TableResultTests
    {
        [Fact]
        public void RowsCrossDataContractSerializer()
        {
            var table = new DataTable("Objects");
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("name", typeof(string));
            table.Rows.Add(1, "shaft");
            table.Rows.Add(2, "gear");

            var copy = DataContractRoundTrip.Of(new TableResult { Table = table }).Table;

            // The id column must come back as int, not as text.
            Assert.Equal(typeof(int), copy.Columns["id"].DataType);
            Assert.Equal(new[] { "1 shaft", "2 gear" }, copy.Rows.Cast<DataRow>().Select(row => $"{row["id"]} {row["name"]}"));
        }
    }
}
