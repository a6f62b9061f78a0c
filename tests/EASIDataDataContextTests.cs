/*
 * Integration tests that run EASIDataDataContext against a live PostgreSQL database through the
 * EASIDataConnection stub. Open wipes dbo.TRXPOS, inserts four known rows and hands back a context
 * that each test disposes, while the constructor test needs no database.
 */
using System;
using System.Linq;
using Telmevan.EasiRealTime.Models;
using Telmevan.EasiRealTime.Stubs;
using Xunit;

namespace Telmevan.EasiRealTime.Tests
{
	public class EASIDataDataContextTests
	{
		private static readonly DateTime Day = new DateTime(2026, 1, 2);

		private static EASIDataDataContext Open()
		{
			var context = new EASIDataDataContext(new EASIDataConnection(Environment.GetEnvironmentVariable("EASIDATA_CONNECTION") ?? "Host=localhost;Username=easi;Password=easi;Database=easirealtime"));
			// Clearing first leaves exactly the four rows below, whatever earlier runs left;
			// ExecuteCommand sends the {n} placeholders as parameters.
			context.ExecuteCommand("DELETE FROM dbo.TRXPOS");
			foreach (var row in new[] { new object[] { "0001", "P001", 1.50m }, new object[] { "0001", "P001", 2.25m }, new object[] { "0002", "P001", 4m }, new object[] { "0001", "P002", 9m } })
			{
				context.ExecuteCommand("INSERT INTO dbo.TRXPOS VALUES ({0}, {1}, {2}, {3}, {4}, {5})", row[0], Day, row[1], 'S', row[2], "10:00");
			}
			return context;
		}

		[Fact]
		public void ParameterlessConstructorUsesTheSetting()
		{
			Assert.Equal("Data Source=.;Initial Catalog=EASIREALTIME;User ID=sa;Password=<password>", new EASIDataDataContext().Connection.ConnectionString);
		}

		[Fact]
		public void TRXPOsReadsTheRowsOfOnePos()
		{
			using (var context = Open())
			{
				var row = context.TRXPOs.Single(t => t.PosNo == "P002");
				Assert.Equal(new object[] { "0001", Day, "P002", 'S', 9m, "10:00" }, new object[] { row.OutletNo, row.BnDate, row.PosNo, row.RecTp, row.PayAmt, row.TrTime });
			}
		}

		[Fact]
		public void GetProductsAmountSumsOnePosPerOutlet()
		{
			using (var context = Open())
			{
				var rows = context.GetProductsAmount("P001").OrderBy(r => r.OutletNo).Select(r => new object[] { r.Amount, r.OutletNo, r.BnDate, r.PosNo, r.RecTp, r.TrTime });
				// P001 at outlet 0001 sums 1.50 + 2.25 = 3.75, outlet 0002 gives 4, and P002's 9
				// stays out; OrderBy makes the comparison independent of row order.
				Assert.Equal(new[] { new object[] { 3.75m, "0001", Day, "P001", 'S', "10:00" }, new object[] { 4m, "0002", Day, "P001", 'S', "10:00" } }, rows);
				// A POS with no rows yields an empty sequence, not an error.
				Assert.Empty(context.GetProductsAmount("P999"));
			}
		}
	}
}
