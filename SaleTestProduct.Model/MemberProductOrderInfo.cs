/*
 * Maps one row of dbo.MemberProductOrderInfo for LINQ to SQL: a member's subscription line under
 * an order, keyed by the identity SeqNo. It carries group and product codes, member identity
 * fields, status and validity times. Each setter compares, raises PropertyChanging, stores, then
 * raises PropertyChanged with the property name, so a DataContext can track edits. The nested
 * OperationType enum lists status codes, but no member here reads or writes it.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MemberProductOrderInfo")]
	public partial class MemberProductOrderInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single empty-named PropertyChangingEventArgs is reused for every change, avoiding an
		/// allocation per setter call; subscribers cannot tell from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeqNo;
		
		private int _OrderID;
		
		private string _ECCode;
		
		private string _ECPrdCode;
		
		private string _ProductCode;
		
		private string _MemberAccount;
		
		private string _MemberName;
		
		private string _MemberNum;
		
		private string _Mobile;
		
		private string _ApplyNum;
		
		private string _PayFlag;
		
		private string _SalePlanID;
		
		private int _OrderStatus;
		
		private System.DateTime _EffectTime;
		
		private System.Nullable<System.DateTime> _ExpireTime;
		
		private System.DateTime _CreateTime;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
        /// <summary>
        /// 成员订购状态：正常开通1，欠费暂停2，注销3，预开通4
        /// </summary>
        public enum OperationType
        {
            /// <summary>
            /// Numbering starts at 1, so a default int of 0 in OrderStatus matches none of these
            /// members.
            /// </summary>
            OpenNormal = 1,
            OwePay = 2,
            Cancel = 3,
            OpenPrepay = 4
        }


		public MemberProductOrderInfo() {
		}
		
		/// <summary>
		/// The database generates this key; it stays 0 on a new object until SubmitChanges inserts
		/// the row and AutoSync.OnInsert reads the generated value back into _SeqNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SeqNo {
			get {
				return this._SeqNo;
			}
			set {
				if ((this._SeqNo != value)) {
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int NOT NULL")]
		public int OrderID {
			get {
				return this._OrderID;
			}
			set {
				if ((this._OrderID != value)) {
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required. The setter itself accepts null, so a
		/// missing ECCode only surfaces when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ECCode {
			get {
				return this._ECCode;
			}
			set {
				// String != compares contents ordinally, so assigning an equal but separate string
				// instance raises no events.
				if ((this._ECCode != value)) {
					this.SendPropertyChanging();
					this._ECCode = value;
					this.SendPropertyChanged("ECCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECPrdCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ECPrdCode {
			get {
				return this._ECPrdCode;
			}
			set {
				if ((this._ECPrdCode != value)) {
					this.SendPropertyChanging();
					this._ECPrdCode = value;
					this.SendPropertyChanged("ECPrdCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="NVarChar(50)")]
		public string ProductCode {
			get {
				return this._ProductCode;
			}
			set {
				if ((this._ProductCode != value)) {
					this.SendPropertyChanging();
					this._ProductCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberAccount", DbType="NVarChar(50)")]
		public string MemberAccount {
			get {
				return this._MemberAccount;
			}
			set {
				if ((this._MemberAccount != value)) {
					this.SendPropertyChanging();
					this._MemberAccount = value;
					this.SendPropertyChanged("MemberAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberName", DbType="NVarChar(50)")]
		public string MemberName {
			get {
				return this._MemberName;
			}
			set {
				if ((this._MemberName != value)) {
					this.SendPropertyChanging();
					this._MemberName = value;
					this.SendPropertyChanged("MemberName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberNum", DbType="NVarChar(50)")]
		public string MemberNum {
			get {
				return this._MemberNum;
			}
			set {
				if ((this._MemberNum != value)) {
					this.SendPropertyChanging();
					this._MemberNum = value;
					this.SendPropertyChanged("MemberNum");
				}
			}
		}
		
		/// <summary>
		/// VarChar is a non-Unicode column, unlike the NVarChar member fields above it, and holds
		/// at most 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(20)")]
		public string Mobile {
			get {
				return this._Mobile;
			}
			set {
				if ((this._Mobile != value)) {
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyNum", DbType="NVarChar(50)")]
		public string ApplyNum {
			get {
				return this._ApplyNum;
			}
			set {
				if ((this._ApplyNum != value)) {
					this.SendPropertyChanging();
					this._ApplyNum = value;
					this.SendPropertyChanged("ApplyNum");
				}
			}
		}
		
		/// <summary>
		/// Holds at most 10 non-Unicode characters; the setter does no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayFlag", DbType="VarChar(10)")]
		public string PayFlag {
			get {
				return this._PayFlag;
			}
			set {
				if ((this._PayFlag != value)) {
					this.SendPropertyChanging();
					this._PayFlag = value;
					this.SendPropertyChanged("PayFlag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePlanID", DbType="VarChar(50)")]
		public string SalePlanID {
			get {
				return this._SalePlanID;
			}
			set {
				if ((this._SalePlanID != value)) {
					this.SendPropertyChanging();
					this._SalePlanID = value;
					this.SendPropertyChanged("SalePlanID");
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain int, so any value, including ones outside OperationType, can be
		/// assigned without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderStatus", DbType="Int NOT NULL")]
		public int OrderStatus {
			get {
				return this._OrderStatus;
			}
			set {
				if ((this._OrderStatus != value)) {
					this.SendPropertyChanging();
					this._OrderStatus = value;
					this.SendPropertyChanged("OrderStatus");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so an unset EffectTime holds default(DateTime), which the SQL Server
		/// datetime column cannot store; it must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectTime", DbType="DateTime NOT NULL")]
		public System.DateTime EffectTime {
			get {
				return this._EffectTime;
			}
			set {
				if ((this._EffectTime != value)) {
					this.SendPropertyChanging();
					this._EffectTime = value;
					this.SendPropertyChanged("EffectTime");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row may have no expiry; null compared with null counts as unchanged in
		/// the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpireTime {
			get {
				return this._ExpireTime;
			}
			set {
				if ((this._ExpireTime != value)) {
					this.SendPropertyChanging();
					this._ExpireTime = value;
					this.SendPropertyChanged("ExpireTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime NOT NULL")]
		public System.DateTime CreateTime {
			get {
				return this._CreateTime;
			}
			set {
				if ((this._CreateTime != value)) {
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime {
			get {
				return this._ModifyTime;
			}
			set {
				if ((this._ModifyTime != value)) {
					this.SendPropertyChanging();
					this._ModifyTime = value;
					this.SendPropertyChanged("ModifyTime");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the event field is null and the call does nothing, so an entity not
		/// attached to a DataContext simply changes its fields silently.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the exact name passed in; listeners match on that
		/// string, so it must equal the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
