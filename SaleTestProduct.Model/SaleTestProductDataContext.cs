/*
 * LINQ to SQL context for the SaleTestProduct database. It exposes one Table<T> property per
 * mapped entity class and wraps the dbo.GetRegularDateVal stored procedure. Queries and inserts
 * made through these tables share this context's connection and change tracker. Edits to entities
 * such as ECProductOrderInfo or MemberServiceOrderInfo are written only when changes are submitted
 * on the same context instance.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.Data.SqlClient;
	using SaleTestProduct.Model;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SaleTestProduct")]
	public partial class SaleTestProductDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Created once and shared by the two constructors that take no mapping source;
		/// AttributeMappingSource reads the Table, Column and Function attributes on the entity
		/// classes and on this type.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		public SaleTestProductDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public SaleTestProductDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// These overloads let a caller pass its own mapping source instead of the shared
		/// attribute-based one.
		/// </summary>
		public SaleTestProductDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public SaleTestProductDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Each table property calls GetTable on every access; the table it returns is bound to
		/// this context, so work done through it uses this context's connection.
		/// </summary>
		public System.Data.Linq.Table<AreaInfo> AreaInfo {
			get {
				return this.GetTable<AreaInfo>();
			}
		}
		
		public System.Data.Linq.Table<PromotionsOrder> PromotionsOrder {
			get {
				return this.GetTable<PromotionsOrder>();
			}
		}
		
		public System.Data.Linq.Table<BusinessExtend> BusinessExtend {
			get {
				return this.GetTable<BusinessExtend>();
			}
		}
		
		public System.Data.Linq.Table<BusinessInfo> BusinessInfo {
			get {
				return this.GetTable<BusinessInfo>();
			}
		}
		
		public System.Data.Linq.Table<BusinessSupportArea> BusinessSupportArea {
			get {
				return this.GetTable<BusinessSupportArea>();
			}
		}
		
		public System.Data.Linq.Table<EnterpriseInfo> EnterpriseInfo {
			get {
				return this.GetTable<EnterpriseInfo>();
			}
		}
		
		public System.Data.Linq.Table<HelpContentInfo> HelpContentInfo {
			get {
				return this.GetTable<HelpContentInfo>();
			}
		}
		
		public System.Data.Linq.Table<MessagesDiary> MessagesDiary {
			get {
				return this.GetTable<MessagesDiary>();
			}
		}
		
		public System.Data.Linq.Table<OrderContentInfo> OrderContentInfo {
			get {
				return this.GetTable<OrderContentInfo>();
			}
		}
		
		public System.Data.Linq.Table<ParamOfPromotionsOrder> ParamOfPromotionsOrder {
			get {
				return this.GetTable<ParamOfPromotionsOrder>();
			}
		}

		public System.Data.Linq.Table<PromotionsInterfaceRecord> PromotionsInterfaceRecord {
			get {
				return this.GetTable<PromotionsInterfaceRecord>();
			}
		}
		
		public System.Data.Linq.Table<TestProductInfo> TestProductInfo {
			get {
				return this.GetTable<TestProductInfo>();
			}
		}
		
		public System.Data.Linq.Table<TestServiceInfo> TestServiceInfo {
			get {
				return this.GetTable<TestServiceInfo>();
			}
		}
		
		public System.Data.Linq.Table<ECOrderServiceInfo> ECOrderServiceInfo {
			get {
				return this.GetTable<ECOrderServiceInfo>();
			}
		}
		
		public System.Data.Linq.Table<ECProductManager> ECProductManager {
			get {
				return this.GetTable<ECProductManager>();
			}
		}
		
		public System.Data.Linq.Table<ECProductAttr> ECProductAttr {
			get {
				return this.GetTable<ECProductAttr>();
			}
		}
		
		public System.Data.Linq.Table<ECProductOrderInfo> ECProductOrderInfo {
			get {
				return this.GetTable<ECProductOrderInfo>();
			}
		}
		
		public System.Data.Linq.Table<MemberOrderAttr> MemberOrderAttr {
			get {
				return this.GetTable<MemberOrderAttr>();
			}
		}
		
		public System.Data.Linq.Table<MemberServiceOrderInfo> MemberServiceOrderInfo {
			get {
				return this.GetTable<MemberServiceOrderInfo>();
			}
		}
		
		public System.Data.Linq.Table<SIWebOrderApplyInfo> SIWebOrderApplyInfo {
			get {
				return this.GetTable<SIWebOrderApplyInfo>();
			}
		}
		
		public System.Data.Linq.Table<MemberProductOrderInfo> MemberProductOrderInfo {
			get {
				return this.GetTable<MemberProductOrderInfo>();
			}
		}
		
		/// <summary>
		/// Maps the stored procedure dbo.GetRegularDateVal; the ParameterAttribute types size the
		/// SQL parameters, so seqname goes out as up to 32 characters, currdate up to 8, and
		/// RegularVal comes back as an output of up to 50.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRegularDateVal")]
		public int GetRegularDateVal([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(32)")] string seqname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> length, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string currdate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegularVal", DbType="VarChar(50)")] ref string regularVal) {
			// GetCurrentMethod hands ExecuteMethodCall this method's own metadata so it can read
			// the Function and Parameter attributes; the arguments are matched to those parameters
			// by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), seqname, length, currdate, regularVal);
			// Index 3 is the zero-based position of regularVal, the fourth argument, so reordering
			// or inserting parameters before it would read the wrong output.
			regularVal = ((string)(result.GetParameterValue(3)));
			// The procedure's integer return code is returned unchanged.
			return ((int)(result.ReturnValue));
		}
	}
}
