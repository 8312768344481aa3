/*
 * Maps one dbo.BusinessExtend row for LINQ to SQL, with a database-generated ID and a foreign key
 * ADCBusinessCode that points to a BusinessInfo. The BusinessInfo setter keeps both ends of that
 * link consistent. It leaves the old parent's BusinessExtend set, joins the new one, and copies
 * the parent's key into ADCBusinessCode.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BusinessExtend")]
	public partial class BusinessExtend : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ADCBusinessCode;
		
		private EntityRef<BusinessInfo> _BusinessInfo;
		
		public BusinessExtend() {
			this._BusinessInfo = default(EntityRef<BusinessInfo>);
		}
		
		/// <summary>
		/// After an insert, the value generated by the database is read back into this property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADCBusinessCode", DbType="VarChar(50)")]
		public string ADCBusinessCode {
			get {
				return this._ADCBusinessCode;
			}
			set {
				// Setting the key directly changes only this column; the loaded BusinessInfo
				// reference stays as it was.
				if ((this._ADCBusinessCode != value)) {
					this.SendPropertyChanging();
					this._ADCBusinessCode = value;
					this.SendPropertyChanged("ADCBusinessCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_BusinessExtend", Storage="_BusinessInfo", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode", IsForeignKey=true)]
		public BusinessInfo BusinessInfo {
			get {
				return this._BusinessInfo.Entity;
			}
			set {
				BusinessInfo previousValue = this._BusinessInfo.Entity;
				// The second test lets the first assignment go through even when it equals the
				// current value, such as null on a reference never loaded, so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._BusinessInfo.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before Remove so this object no longer points
						// at the old parent during the removal.
						this._BusinessInfo.Entity = null;
						previousValue.BusinessExtend.Remove(this);
					}
					this._BusinessInfo.Entity = value;
					if ((value != null)) {
						value.BusinessExtend.Add(this);
						this._ADCBusinessCode = value.ADCBusinessCode;
					}
					else {
						// Assigning null clears the foreign key too.
						this._ADCBusinessCode = default(string);
					}
					this.SendPropertyChanged("BusinessInfo");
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
