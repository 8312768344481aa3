/*
 * Maps one row of dbo.ECProductManager to an object for LINQ to SQL; the row holds a name,
 * account, password, email and mobile tied to an OrderID. Every setter skips equal values, raises
 * PropertyChanging before storing the new value, and raises PropertyChanged with the property name
 * after it, so a change tracker can record the prior state first. Only ID is produced by the
 * database; all other columns take whatever the caller assigns.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ECProductManager")]
	public partial class ECProductManager : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance for all setters; because its property name is empty, a
		/// PropertyChanging handler learns only that this object is changing, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _OrderID;
		
		private string _Name;
		
		private string _UserAccount;
		
		private string _UserPwd;
		
		private string _Email;
		
		private string _Mobile;
		
		private System.DateTime _CreateTime;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		public ECProductManager() {
		}
		
		/// <summary>
		/// Identity key: the database generates it on insert and AutoSync.OnInsert writes it back
		/// here, so a new object reads 0 until it is submitted unless a value is assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name {
			get {
				return this._Name;
			}
			set {
				if ((this._Name != value)) {
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccount", DbType="NVarChar(50)")]
		public string UserAccount {
			get {
				return this._UserAccount;
			}
			set {
				// String != compares contents, so assigning an equal but separate string instance
				// raises no events.
				if ((this._UserAccount != value)) {
					this.SendPropertyChanging();
					this._UserAccount = value;
					this.SendPropertyChanged("UserAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPwd", DbType="NVarChar(50)")]
		public string UserPwd {
			get {
				return this._UserPwd;
			}
			set {
				if ((this._UserPwd != value)) {
					this.SendPropertyChanging();
					this._UserPwd = value;
					this.SendPropertyChanged("UserPwd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
		public string Email {
			get {
				return this._Email;
			}
			set {
				if ((this._Email != value)) {
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Unlike the NVarChar columns here, Mobile maps to non-Unicode VarChar(20), and the setter
		/// checks neither length nor characters.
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
		
		/// <summary>
		/// A new event args object carries each property name, and nothing is allocated when there
		/// are no subscribers; because the method is virtual, a derived class can change how
		/// notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
