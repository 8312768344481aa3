/*
 * Maps one row of dbo.PromotionsInterfaceRecord for LINQ to SQL. The row logs one interface call:
 * header fields such as TransId, BipCode and ActionCode, the request Params as XML, and the
 * response code, description, parameters and time. As in the other entities here, each setter
 * raises PropertyChanging, stores the new value, then raises PropertyChanged. Both events are
 * skipped when the value is unchanged.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromotionsInterfaceRecord")]
	public partial class PromotionsInterfaceRecord : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One empty-named args object is reused for every PropertyChanging event raised by any
		/// instance of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _TransId;
		
		private string _BipCode;
		
		private int _ActionCode;
		
		private string _ApplicationID;
		
		private string _AreaCode;
		
		private System.Nullable<char> _TestFlag;
		
		private System.Nullable<char> _DealKind;
		
		private System.Nullable<char> _Pri;
		
		private string _Version;
		
		private string _DealTime;
		
		private System.Xml.Linq.XElement _Params;
		
		private System.Xml.Linq.XElement _ResponseParams;
		
		private string _ResponseCode;
		
		private string _ResponseDesc;
		
		private System.Nullable<System.DateTime> _ResponseTime;
		
		private System.DateTime _CreateTime;
		
		private int _CreateUser;
		
		public PromotionsInterfaceRecord() {
		}
		
		/// <summary>
		/// Database-generated identity key; it reads 0 on a new record until SubmitChanges inserts
		/// it and AutoSync.OnInsert copies the value into _ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransId", DbType="VarChar(50)")]
		public string TransId {
			get {
				return this._TransId;
			}
			set {
				if ((this._TransId != value)) {
					this.SendPropertyChanging();
					this._TransId = value;
					this.SendPropertyChanged("TransId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BipCode", DbType="VarChar(20)")]
		public string BipCode {
			get {
				return this._BipCode;
			}
			set {
				if ((this._BipCode != value)) {
					this.SendPropertyChanging();
					this._BipCode = value;
					this.SendPropertyChanged("BipCode");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL with no nullable wrapper, so an unset ActionCode is written as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionCode", DbType="Int NOT NULL")]
		public int ActionCode {
			get {
				return this._ActionCode;
			}
			set {
				if ((this._ActionCode != value)) {
					this.SendPropertyChanging();
					this._ActionCode = value;
					this.SendPropertyChanged("ActionCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="VarChar(50)")]
		public string ApplicationID {
			get {
				return this._ApplicationID;
			}
			set {
				if ((this._ApplicationID != value)) {
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10)")]
		public string AreaCode {
			get {
				return this._AreaCode;
			}
			set {
				if ((this._AreaCode != value)) {
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to char?, so the column holds a single character or NULL; a string cannot
		/// be assigned here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestFlag", DbType="Char(1)")]
		public System.Nullable<char> TestFlag {
			get {
				return this._TestFlag;
			}
			set {
				// Lifted char? comparison: null to null is unchanged, null to a character is a
				// change.
				if ((this._TestFlag != value)) {
					this.SendPropertyChanging();
					this._TestFlag = value;
					this.SendPropertyChanged("TestFlag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealKind", DbType="Char(1)")]
		public System.Nullable<char> DealKind {
			get {
				return this._DealKind;
			}
			set {
				if ((this._DealKind != value)) {
					this.SendPropertyChanging();
					this._DealKind = value;
					this.SendPropertyChanged("DealKind");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pri", DbType="Char(1)")]
		public System.Nullable<char> Pri {
			get {
				return this._Pri;
			}
			set {
				if ((this._Pri != value)) {
					this.SendPropertyChanging();
					this._Pri = value;
					this.SendPropertyChanged("Pri");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="VarChar(20)")]
		public string Version {
			get {
				return this._Version;
			}
			set {
				if ((this._Version != value)) {
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		/// <summary>
		/// Stored as VarChar(30) text rather than a datetime, so the database sorts and compares it
		/// as a string, not as a point in time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealTime", DbType="VarChar(30)")]
		public string DealTime {
			get {
				return this._DealTime;
			}
			set {
				if ((this._DealTime != value)) {
					this.SendPropertyChanging();
					this._DealTime = value;
					this.SendPropertyChanged("DealTime");
				}
			}
		}
		
		/// <summary>
		/// The Xml column maps to XElement, so the whole element is stored and read back as one
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Params", DbType="Xml")]
		public System.Xml.Linq.XElement Params {
			get {
				return this._Params;
			}
			set {
				// XElement does not overload !=, so this is a reference check. Editing the
				// existing element in place raises no events and is not seen as a change.
				// Assigning a new element raises them even if its content is identical.
				if ((this._Params != value)) {
					this.SendPropertyChanging();
					this._Params = value;
					this.SendPropertyChanged("Params");
				}
			}
		}
		
		/// <summary>
		/// Same reference-based change detection as Params: replace the element, don't mutate it,
		/// for an update to be tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponseParams", DbType="Xml")]
		public System.Xml.Linq.XElement ResponseParams {
			get {
				return this._ResponseParams;
			}
			set {
				if ((this._ResponseParams != value)) {
					this.SendPropertyChanging();
					this._ResponseParams = value;
					this.SendPropertyChanged("ResponseParams");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponseCode", DbType="VarChar(10)")]
		public string ResponseCode {
			get {
				return this._ResponseCode;
			}
			set {
				if ((this._ResponseCode != value)) {
					this.SendPropertyChanging();
					this._ResponseCode = value;
					this.SendPropertyChanged("ResponseCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponseDesc", DbType="NVarChar(200)")]
		public string ResponseDesc {
			get {
				return this._ResponseDesc;
			}
			set {
				if ((this._ResponseDesc != value)) {
					this.SendPropertyChanging();
					this._ResponseDesc = value;
					this.SendPropertyChanged("ResponseDesc");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a record can be inserted with no response time while ResponseCode and
		/// ResponseDesc may also be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponseTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ResponseTime {
			get {
				return this._ResponseTime;
			}
			set {
				if ((this._ResponseTime != value)) {
					this.SendPropertyChanging();
					this._ResponseTime = value;
					this.SendPropertyChanged("ResponseTime");
				}
			}
		}
		
		/// <summary>
		/// default(DateTime) is below SQL Server datetime's minimum, so CreateTime must be assigned
		/// before the record is inserted.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUser", DbType="Int NOT NULL")]
		public int CreateUser {
			get {
				return this._CreateUser;
			}
			set {
				if ((this._CreateUser != value)) {
					this.SendPropertyChanging();
					this._CreateUser = value;
					this.SendPropertyChanged("CreateUser");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args per call with the given name; a misspelled name would notify
		/// listeners about a property that does not exist.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
