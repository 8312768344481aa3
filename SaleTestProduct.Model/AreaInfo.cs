/*
 * Maps one dbo.AreaInfo row for LINQ to SQL, keyed by AreaCode. Property setters raise
 * PropertyChanging before a real change and PropertyChanged after it, so a change tracker can
 * record the old state. The two EntitySet collections hold the BusinessSupportArea and
 * EnterpriseInfo rows that share this AreaCode. Their attach and detach callbacks set or clear
 * each child's AreaInfo back-reference.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AreaInfo")]
	public partial class AreaInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _AreaCode;
		
		private string _AreaName;
		
		private EntitySet<BusinessSupportArea> _BusinessSupportArea;
		
		private EntitySet<EnterpriseInfo> _EnterpriseInfo;
		
		public AreaInfo() {
			// The callbacks run when an entity is added to or removed from the set, which keeps
			// the child's AreaInfo reference in step.
			this._BusinessSupportArea = new EntitySet<BusinessSupportArea>(new Action<BusinessSupportArea>(this.attach_BusinessSupportArea), new Action<BusinessSupportArea>(this.detach_BusinessSupportArea));
			this._EnterpriseInfo = new EntitySet<EnterpriseInfo>(new Action<EnterpriseInfo>(this.attach_EnterpriseInfo), new Action<EnterpriseInfo>(this.detach_EnterpriseInfo));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10)", IsPrimaryKey=true)]
		public string AreaCode {
			get {
				return this._AreaCode;
			}
			set {
				// String != compares values, so assigning an equal string raises no events. The
				// changing event fires before the field is overwritten.
				if ((this._AreaCode != value)) {
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaName", DbType="NVarChar(50)")]
		public string AreaName {
			get {
				return this._AreaName;
			}
			set {
				if ((this._AreaName != value)) {
					this.SendPropertyChanging();
					this._AreaName = value;
					this.SendPropertyChanged("AreaName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AreaInfo_BusinessSupportArea", Storage="_BusinessSupportArea", ThisKey="AreaCode", OtherKey="AreaCode")]
		public EntitySet<BusinessSupportArea> BusinessSupportArea {
			get {
				return this._BusinessSupportArea;
			}
			set {
				// Assign replaces the set's contents, not the set itself, so the attach and detach
				// callbacks stay wired.
				this._BusinessSupportArea.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AreaInfo_EnterpriseInfo", Storage="_EnterpriseInfo", ThisKey="AreaCode", OtherKey="AreaCode")]
		public EntitySet<EnterpriseInfo> EnterpriseInfo {
			get {
				return this._EnterpriseInfo;
			}
			set {
				this._EnterpriseInfo.Assign(value);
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
		
		private void attach_BusinessSupportArea(BusinessSupportArea entity) {
			this.SendPropertyChanging();
			entity.AreaInfo = this;
		}
		
		private void detach_BusinessSupportArea(BusinessSupportArea entity) {
			// Raises PropertyChanging on this area too, because removing a child changes this side
			// of the association.
			this.SendPropertyChanging();
			entity.AreaInfo = null;
		}
		
		private void attach_EnterpriseInfo(EnterpriseInfo entity) {
			this.SendPropertyChanging();
			entity.AreaInfo = this;
		}
		
		private void detach_EnterpriseInfo(EnterpriseInfo entity) {
			this.SendPropertyChanging();
			entity.AreaInfo = null;
		}
	}
}
