#pragma warning disable 1591

namespace Telmevan.EasiRealTime.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="EASIREALTIME")]
	public class EASIDataDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public EASIDataDataContext() : 
				base(global::Telmevan.EasiRealTime.Properties.Settings.Default.EASIREALTIMEConnectionString, mappingSource)
		{
		}
		
		public EASIDataDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public EASIDataDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public EASIDataDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public EASIDataDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<TRXPO> TRXPOs
		{
			get
			{
				return this.GetTable<TRXPO>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetProductsAmount")]
		public ISingleResult<GetProductsAmountResult> GetProductsAmount([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(4)")] string posNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), posNo);
			return ((ISingleResult<GetProductsAmountResult>)(result.ReturnValue));
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRXPOS")]
	public class TRXPO
	{
		
		private string _OutletNo;
		
		private System.Nullable<System.DateTime> _BnDate;
		
		private string _PosNo;

		private System.Nullable<char> _RecTp;
		
		private System.Nullable<decimal> _PayAmt;
		
		private string _TrTime;

		public TRXPO()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutletNo", DbType="Char(4)")]
		public string OutletNo
		{
			get
			{
				return this._OutletNo;
			}
			set
			{
				if ((this._OutletNo != value))
				{
					this._OutletNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BnDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BnDate
		{
			get
			{
				return this._BnDate;
			}
			set
			{
				if ((this._BnDate != value))
				{
					this._BnDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosNo", DbType="Char(4)")]
		public string PosNo
		{
			get
			{
				return this._PosNo;
			}
			set
			{
				if ((this._PosNo != value))
				{
					this._PosNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecTp", DbType="Char(1)")]
		public System.Nullable<char> RecTp
		{
			get
			{
				return this._RecTp;
			}
			set
			{
				if ((this._RecTp != value))
				{
					this._RecTp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PayAmt
		{
			get
			{
				return this._PayAmt;
			}
			set
			{
				if ((this._PayAmt != value))
				{
					this._PayAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrTime", DbType="Char(5)")]
		public string TrTime
		{
			get
			{
				return this._TrTime;
			}
			set
			{
				if ((this._TrTime != value))
				{
					this._TrTime = value;
				}
			}
		}
	}

	public class GetProductsAmountResult
	{
		
		private System.Nullable<decimal> _Amount;
		
		private string _OutletNo;
		
		private System.Nullable<System.DateTime> _BnDate;
		
		private string _PosNo;
		
		private System.Nullable<char> _RecTp;
		
		private string _TrTime;
		
		public GetProductsAmountResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutletNo", DbType="Char(4)")]
		public string OutletNo
		{
			get
			{
				return this._OutletNo;
			}
			set
			{
				if ((this._OutletNo != value))
				{
					this._OutletNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BnDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BnDate
		{
			get
			{
				return this._BnDate;
			}
			set
			{
				if ((this._BnDate != value))
				{
					this._BnDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosNo", DbType="Char(4)")]
		public string PosNo
		{
			get
			{
				return this._PosNo;
			}
			set
			{
				if ((this._PosNo != value))
				{
					this._PosNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecTp", DbType="Char(1)")]
		public System.Nullable<char> RecTp
		{
			get
			{
				return this._RecTp;
			}
			set
			{
				if ((this._RecTp != value))
				{
					this._RecTp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrTime", DbType="Char(5)")]
		public string TrTime
		{
			get
			{
				return this._TrTime;
			}
			set
			{
				if ((this._TrTime != value))
				{
					this._TrTime = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
