/*
 * LINQ to SQL entity for dbo.EnterpriseInfo, keyed by EnterpriseShortName. It is a parent to
 * OrderContentInfo rows and a child of one AreaInfo through AreaCode. Column setters compare,
 * raise Changing, store, then raise Changed with the partial hooks around them. The AreaInfo
 * setter keeps the reference, the area's EnterpriseInfo collection and the AreaCode field in
 * agreement. The constructor wires the OrderContentInfo set to attach/detach callbacks that set or
 * clear each order's back reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SaleTestProduct.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnterpriseInfo")]
	public partial class EnterpriseInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name, used for every PropertyChanging
		/// raise on any EnterpriseInfo.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _EnterpriseShortName;
		
		private string _EnterpriseName;
		
		private string _ServicePhone;
		
		private string _AreaCode;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		/// <summary>
		/// Children whose EnterpriseShortName matches this key; created once in the constructor and
		/// refilled by the collection setter.
		/// </summary>
		private EntitySet<OrderContentInfo> _OrderContentInfo;
		
		/// <summary>
		/// Starts empty; becomes loaded or assigned when the data context fetches the area or code
		/// sets AreaInfo.
		/// </summary>
		private EntityRef<AreaInfo> _AreaInfo;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnEnterpriseShortNameChanging(string value);
		partial void OnEnterpriseShortNameChanged();
		partial void OnEnterpriseNameChanging(string value);
		partial void OnEnterpriseNameChanged();
		partial void OnServicePhoneChanging(string value);
		partial void OnServicePhoneChanged();
		partial void OnAreaCodeChanging(string value);
		partial void OnAreaCodeChanged();
		partial void OnCreateTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateTimeChanged();
		#endregion
		
		/// <summary>
		/// Collections are ready before OnCreated runs, so a hook implementation may use them.
		/// </summary>
		public EnterpriseInfo()
		{
			this._OrderContentInfo = new EntitySet<OrderContentInfo>(new Action<OrderContentInfo>(this.attach_OrderContentInfo), new Action<OrderContentInfo>(this.detach_OrderContentInfo));
			this._AreaInfo = default(EntityRef<AreaInfo>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key. A new value here does not update EnterpriseShortName stored in existing
		/// OrderContentInfo children.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnterpriseShortName", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string EnterpriseShortName
		{
			get
			{
				return this._EnterpriseShortName;
			}
			set
			{
				if ((this._EnterpriseShortName != value))
				{
					this.OnEnterpriseShortNameChanging(value);
					this.SendPropertyChanging();
					this._EnterpriseShortName = value;
					this.SendPropertyChanged("EnterpriseShortName");
					this.OnEnterpriseShortNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnterpriseName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EnterpriseName
		{
			get
			{
				return this._EnterpriseName;
			}
			set
			{
				if ((this._EnterpriseName != value))
				{
					this.OnEnterpriseNameChanging(value);
					this.SendPropertyChanging();
					this._EnterpriseName = value;
					this.SendPropertyChanged("EnterpriseName");
					this.OnEnterpriseNameChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(11) is enforced by the database only; the setter accepts any length or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServicePhone", DbType="VarChar(11)")]
		public string ServicePhone
		{
			get
			{
				return this._ServicePhone;
			}
			set
			{
				if ((this._ServicePhone != value))
				{
					this.OnServicePhoneChanging(value);
					this.SendPropertyChanging();
					this._ServicePhone = value;
					this.SendPropertyChanged("ServicePhone");
					this.OnServicePhoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10)")]
		public string AreaCode
		{
			get
			{
				return this._AreaCode;
			}
			set
			{
				if ((this._AreaCode != value))
				{
					// Once the area reference is loaded or assigned, a direct key change would
					// contradict it; use the AreaInfo property instead.
					if (this._AreaInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAreaCodeChanging(value);
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
					this.OnAreaCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.OnCreateTimeChanging(value);
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
					this.OnCreateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EnterpriseInfo_OrderContentInfo", Storage="_OrderContentInfo", ThisKey="EnterpriseShortName", OtherKey="EnterpriseShortName")]
		public EntitySet<OrderContentInfo> OrderContentInfo
		{
			get
			{
				return this._OrderContentInfo;
			}
			set
			{
				// Items leaving or entering the set pass through detach_OrderContentInfo or
				// attach_OrderContentInfo, which update each order's EnterpriseInfo.
				this._OrderContentInfo.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AreaInfo_EnterpriseInfo", Storage="_AreaInfo", ThisKey="AreaCode", OtherKey="AreaCode", IsForeignKey=true)]
		public AreaInfo AreaInfo
		{
			get
			{
				return this._AreaInfo.Entity;
			}
			set
			{
				AreaInfo previousValue = this._AreaInfo.Entity;
				// Also enters on the first assignment, even of null, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._AreaInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first makes the re-entrant null assignment from the area's
						// detach callback a no-op instead of a loop.
						this._AreaInfo.Entity = null;
						previousValue.EnterpriseInfo.Remove(this);
					}
					this._AreaInfo.Entity = value;
					if ((value != null))
					{
						// The area's attach callback sets this property to the same area; that
						// nested call finds it unchanged and returns.
						value.EnterpriseInfo.Add(this);
						// Direct field write avoids the AreaCode setter, which would throw now
						// that the reference is assigned. Only AreaInfo is announced as changed.
						this._AreaCode = value.AreaCode;
					}
					else
					{
						// With no area, the foreign key becomes null, matching the nullable
						// VarChar(10) column.
						this._AreaCode = default(string);
					}
					this.SendPropertyChanged("AreaInfo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when an order joins this set; the order's own setter then copies this
		/// EnterpriseShortName into its key.
		/// </summary>
		private void attach_OrderContentInfo(OrderContentInfo entity)
		{
			this.SendPropertyChanging();
			entity.EnterpriseInfo = this;
		}
		
		/// <summary>
		/// Called when an order leaves this set; the order's setter then clears its
		/// EnterpriseShortName.
		/// </summary>
		private void detach_OrderContentInfo(OrderContentInfo entity)
		{
			this.SendPropertyChanging();
			entity.EnterpriseInfo = null;
		}
	}
}
