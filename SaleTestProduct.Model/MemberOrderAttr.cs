/*
 * Maps one row of the dbo.MemberOrderAttr table for LINQ to SQL: a name/value attribute tied to a
 * member order by MemberOrderID and, optionally, MemberServiceOrderID. Every setter follows the
 * same sequence. It skips an unchanged value, raises PropertyChanging, stores the field, then
 * raises PropertyChanged with the property's name. That sequence is how a DataContext learns the
 * entity needs updating.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MemberOrderAttr")]
	public partial class MemberOrderAttr : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so listeners learn only that something on this entity is about to change,
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeqNo;
		
		private int _MemberOrderID;
		
		private System.Nullable<int> _MemberServiceOrderID;
		
		private int _AttrType;
		
		private string _AppendAttrName;
		
		private string _AppendAttrValue;
		
		private System.DateTime _CreateTime;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
        /// <summary>
        /// 属性级别：产品级1，业务级2
        /// </summary>
        public enum AttrLevelType
        {
            /// <summary>
            /// Values are fixed explicitly as 1 and 2; nothing in this class converts between this
            /// enum and an int column, so callers cast it themselves.
            /// </summary>
            Product = 1,
            Service = 2
        }


		public MemberOrderAttr() {
		}
		
		/// <summary>
		/// SQL Server assigns this identity key on insert, so a value set beforehand is not
		/// written. AutoSync.OnInsert copies the generated number back after SubmitChanges. Because
		/// Storage names the field, LINQ to SQL writes _SeqNo directly and raises no change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SeqNo {
			get {
				return this._SeqNo;
			}
			set {
				// The inequality guard means reassigning the current value raises no events and
				// leaves the entity unmodified in the change tracker.
				if ((this._SeqNo != value)) {
					// Changing fires before the assignment so a tracker can capture the old value
					// first.
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberOrderID", DbType="Int NOT NULL")]
		public int MemberOrderID {
			get {
				return this._MemberOrderID;
			}
			set {
				if ((this._MemberOrderID != value)) {
					this.SendPropertyChanging();
					this._MemberOrderID = value;
					this.SendPropertyChanged("MemberOrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberServiceOrderID", DbType="Int")]
		public System.Nullable<int> MemberServiceOrderID {
			get {
				return this._MemberServiceOrderID;
			}
			set {
				if ((this._MemberServiceOrderID != value)) {
					this.SendPropertyChanging();
					this._MemberServiceOrderID = value;
					this.SendPropertyChanged("MemberServiceOrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttrType", DbType="Int NOT NULL")]
		public int AttrType {
			get {
				return this._AttrType;
			}
			set {
				if ((this._AttrType != value)) {
					this.SendPropertyChanging();
					this._AttrType = value;
					this.SendPropertyChanged("AttrType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppendAttrName", DbType="NVarChar(100)")]
		public string AppendAttrName {
			get {
				return this._AppendAttrName;
			}
			set {
				if ((this._AppendAttrName != value)) {
					this.SendPropertyChanging();
					this._AppendAttrName = value;
					this.SendPropertyChanged("AppendAttrName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppendAttrValue", DbType="NVarChar(500)")]
		public string AppendAttrValue {
			get {
				return this._AppendAttrValue;
			}
			set {
				if ((this._AppendAttrValue != value)) {
					this.SendPropertyChanging();
					this._AppendAttrValue = value;
					this.SendPropertyChanged("AppendAttrValue");
				}
			}
		}
		
		/// <summary>
		/// default(DateTime) lies below the smallest value SQL Server's datetime type accepts, so
		/// CreateTime must be set before insert.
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
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
