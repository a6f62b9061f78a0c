// Prints one POS's transactions and amounts: mono BackEnd.Example.exe "<PostgreSQL connection string>" <POS number>
using System;
using System.Linq;
using Telmevan.EasiRealTime.Models;
using Telmevan.EasiRealTime.Stubs;

namespace Telmevan.EasiRealTime.Example
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			// args[0] is the connection string and args[1] the POS number; with fewer than two
			// arguments the indexing throws IndexOutOfRangeException before anything prints.
			using (var context = new EASIDataDataContext(new EASIDataConnection(args[0])))
			{
				Console.WriteLine("OutletNo BnDate PosNo RecTp PayAmt TrTime");
				// LINQ to SQL turns this filter into a SQL WHERE on PosNo, so matching runs in the
				// database and the rows stream while the context is open.
				foreach (var row in context.TRXPOs.Where(t => t.PosNo == args[1]))
				{
					Console.WriteLine("{0} {1:yyyy-MM-dd} {2} {3} {4} {5}", row.OutletNo, row.BnDate, row.PosNo, row.RecTp, row.PayAmt, row.TrTime);
				}
				Console.WriteLine("Amount OutletNo BnDate PosNo RecTp TrTime");
				foreach (var row in context.GetProductsAmount(args[1]))
				{
					Console.WriteLine("{0} {1} {2:yyyy-MM-dd} {3} {4} {5}", row.Amount, row.OutletNo, row.BnDate, row.PosNo, row.RecTp, row.TrTime);
				}
			}
		}
	}
}
