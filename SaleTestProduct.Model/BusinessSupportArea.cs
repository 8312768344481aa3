/*
 * LINQ to SQL entity for dbo.BusinessSupportArea, a row linking one BusinessInfo to one AreaInfo
 * through the string keys ADCBusinessCode and AreaCode. ID is generated by the database. The two
 * association setters keep each reference, the parent's child collection and the stored key in
 * agreement. Once a reference is loaded or assigned, its raw key setter refuses changes, so keys
 * must then be changed through the association.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BusinessSupportArea")]
	public partial class BusinessSupportArea : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ADCBusinessCode;
		
		private string _AreaCode;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		/// <summary>
		/// Lazy holders for the parent entities; HasLoadedOrAssignedValue becomes true once the
		/// data context loads a parent or code assigns one.
		/// </summary>
		private EntityRef<BusinessInfo> _BusinessInfo;
		
		private EntityRef<AreaInfo> _AreaInfo;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnADCBusinessCodeChanging(string value);
		partial void OnADCBusinessCodeChanged();
		partial void OnAreaCodeChanging(string value);
		partial void OnAreaCodeChanged();
		partial void OnCreateTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateTimeChanged();
		#endregion
		
		public BusinessSupportArea()
		{
			this._BusinessInfo = default(EntityRef<BusinessInfo>);
			this._AreaInfo = default(EntityRef<AreaInfo>);
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY column: the database assigns the value, and AutoSync.OnInsert reads it back
		/// into _ID after the row is inserted. A new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADCBusinessCode", DbType="VarChar(50)")]
		public string ADCBusinessCode
		{
			get
			{
				return this._ADCBusinessCode;
			}
			set
			{
				if ((this._ADCBusinessCode != value))
				{
					// With the parent reference present, changing only the key would leave the key
					// and the reference disagreeing. The exception forces such changes through the
					// BusinessInfo property.
					if (this._BusinessInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnADCBusinessCodeChanging(value);
					this.SendPropertyChanging();
					this._ADCBusinessCode = value;
					this.SendPropertyChanged("ADCBusinessCode");
					this.OnADCBusinessCodeChanged();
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
		
		/// <summary>
		/// Foreign-key side of BusinessInfo_BusinessSupportArea; ThisKey names the local key column
		/// this reference fills.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_BusinessSupportArea", Storage="_BusinessInfo", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode", IsForeignKey=true)]
		public BusinessInfo BusinessInfo
		{
			get
			{
				return this._BusinessInfo.Entity;
			}
			set
			{
				BusinessInfo previousValue = this._BusinessInfo.Entity;
				// Proceeds when the parent differs or nothing has been assigned yet, so a first
				// assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._BusinessInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, whose detach callback sets this
						// property to null again. That nested call finds null already assigned and
						// returns, so it does not recurse.
						this._BusinessInfo.Entity = null;
						previousValue.BusinessSupportArea.Remove(this);
					}
					this._BusinessInfo.Entity = value;
					if ((value != null))
					{
						// Add fires the parent's attach callback, which assigns this same parent
						// back here. That nested call sees the value already in place and returns.
						value.BusinessSupportArea.Add(this);
						// Writes the field directly, bypassing the key setter's exception and
						// hooks. Moving from parent P1 to P2 leaves _ADCBusinessCode equal to P2's
						// key, and only BusinessInfo is announced as changed.
						this._ADCBusinessCode = value.ADCBusinessCode;
					}
					else
					{
						this._ADCBusinessCode = default(string);
					}
					this.SendPropertyChanged("BusinessInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AreaInfo_BusinessSupportArea", Storage="_AreaInfo", ThisKey="AreaCode", OtherKey="AreaCode", IsForeignKey=true)]
		public AreaInfo AreaInfo
		{
			get
			{
				return this._AreaInfo.Entity;
			}
			set
			{
				AreaInfo previousValue = this._AreaInfo.Entity;
				// Same sequence as BusinessInfo, applied to AreaInfo and its BusinessSupportArea
				// collection; clearing the reference also sets AreaCode to null.
				if (((previousValue != value) 
							|| (this._AreaInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AreaInfo.Entity = null;
						previousValue.BusinessSupportArea.Remove(this);
					}
					this._AreaInfo.Entity = value;
					if ((value != null))
					{
						value.BusinessSupportArea.Add(this);
						this._AreaCode = value.AreaCode;
					}
					else
					{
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
	}
}
