/*
 * LINQ to SQL entity for one row of dbo.BusinessInfo, keyed by ADCBusinessCode, holding five child
 * collections whose rows point back through the same key. Each column setter runs the same
 * sequence: compare, partial Changing hook, PropertyChanging, store, PropertyChanged, partial
 * Changed hook. The data context can then track edits and listeners can react. The constructor
 * wires every EntitySet to a private attach/detach pair. Adding a child to a collection sets that
 * child's BusinessInfo to this object, and removing it clears that reference. The child's own
 * setter then copies or resets the foreign key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SaleTestProduct.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BusinessInfo")]
	public partial class BusinessInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every BusinessInfo and every PropertyChanging raise, so
		/// listeners get an empty property name and learn only that some member of this object is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key; the five associations below join on this value.
		/// </summary>
		private string _ADCBusinessCode;
		
		private string _GateWayBusinessCode;
		
		private string _BusinessName;
		
		private string _BusinessDesc;
		
		/// <summary>
		/// A new object holds 0 here until the setter or the data context assigns a value, since
		/// int cannot be null.
		/// </summary>
		private int _BussinessType;
		
		private string _SPID;
		
		private string _CheckWord;
		
		private string _CancelWord;
		
		private string _OrderWord;
		
		private string _OrderRule;
		
		private string _PortNo;
		
		/// <summary>
		/// Nullable because the CreateTime column allows NULL; a new object starts with no value.
		/// </summary>
		private System.Nullable<System.DateTime> _CreateTime;
		
		/// <summary>
		/// Child collections; each is created once in the constructor and never replaced, so every
		/// collection setter copies items into the existing set.
		/// </summary>
		private EntitySet<BusinessExtend> _BusinessExtend;
		
		private EntitySet<BusinessSupportArea> _BusinessSupportArea;
		
		private EntitySet<HelpContentInfo> _HelpContentInfo;
		
		private EntitySet<MessagesDiary> _MessagesDiary;
		
		private EntitySet<OrderContentInfo> _OrderContentInfo;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks for another part of this partial class; calls to any hook without a body
		/// are removed by the C# compiler, so they cost nothing unless implemented.
		/// </summary>
		partial void OnCreated();
		partial void OnADCBusinessCodeChanging(string value);
		partial void OnADCBusinessCodeChanged();
		partial void OnGateWayBusinessCodeChanging(string value);
		partial void OnGateWayBusinessCodeChanged();
		partial void OnBusinessNameChanging(string value);
		partial void OnBusinessNameChanged();
		partial void OnBusinessDescChanging(string value);
		partial void OnBusinessDescChanged();
		partial void OnBussinessTypeChanging(int value);
		partial void OnBussinessTypeChanged();
		partial void OnSPIDChanging(string value);
		partial void OnSPIDChanged();
		partial void OnCheckWordChanging(string value);
		partial void OnCheckWordChanged();
		partial void OnCancelWordChanging(string value);
		partial void OnCancelWordChanged();
		partial void OnOrderWordChanging(string value);
		partial void OnOrderWordChanged();
		partial void OnOrderRuleChanging(string value);
		partial void OnOrderRuleChanged();
		partial void OnPortNoChanging(string value);
		partial void OnPortNoChanged();
		partial void OnCreateTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateTimeChanged();
		#endregion
		
		/// <summary>
		/// Builds the five EntitySets before OnCreated runs, so a hook implementation can already
		/// use the collections.
		/// </summary>
		public BusinessInfo()
		{
			// The two delegates run when an item is added to or removed from the set, keeping the
			// child's back reference in step with membership.
			this._BusinessExtend = new EntitySet<BusinessExtend>(new Action<BusinessExtend>(this.attach_BusinessExtend), new Action<BusinessExtend>(this.detach_BusinessExtend));
			this._BusinessSupportArea = new EntitySet<BusinessSupportArea>(new Action<BusinessSupportArea>(this.attach_BusinessSupportArea), new Action<BusinessSupportArea>(this.detach_BusinessSupportArea));
			this._HelpContentInfo = new EntitySet<HelpContentInfo>(new Action<HelpContentInfo>(this.attach_HelpContentInfo), new Action<HelpContentInfo>(this.detach_HelpContentInfo));
			this._MessagesDiary = new EntitySet<MessagesDiary>(new Action<MessagesDiary>(this.attach_MessagesDiary), new Action<MessagesDiary>(this.detach_MessagesDiary));
			this._OrderContentInfo = new EntitySet<OrderContentInfo>(new Action<OrderContentInfo>(this.attach_OrderContentInfo), new Action<OrderContentInfo>(this.detach_OrderContentInfo));
			OnCreated();
		}
		
		/// <summary>
		/// Changing this value does not update the ADCBusinessCode already stored in children of
		/// the five sets. Those children keep the old key until they are re-associated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADCBusinessCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ADCBusinessCode
		{
			get
			{
				return this._ADCBusinessCode;
			}
			set
			{
				// String != compares by value, and either side may be null. Assigning the same
				// text raises no events and calls no hooks; null to "A1" or "A1" to null both
				// count as a change.
				if ((this._ADCBusinessCode != value))
				{
					// The Changing hook and event fire before the field is written so that
					// observers, including the data context, can capture the old value. The
					// Changed notifications follow the write.
					this.OnADCBusinessCodeChanging(value);
					this.SendPropertyChanging();
					this._ADCBusinessCode = value;
					this.SendPropertyChanged("ADCBusinessCode");
					this.OnADCBusinessCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateWayBusinessCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string GateWayBusinessCode
		{
			get
			{
				return this._GateWayBusinessCode;
			}
			set
			{
				if ((this._GateWayBusinessCode != value))
				{
					this.OnGateWayBusinessCodeChanging(value);
					this.SendPropertyChanging();
					this._GateWayBusinessCode = value;
					this.SendPropertyChanged("GateWayBusinessCode");
					this.OnGateWayBusinessCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BusinessName
		{
			get
			{
				return this._BusinessName;
			}
			set
			{
				if ((this._BusinessName != value))
				{
					this.OnBusinessNameChanging(value);
					this.SendPropertyChanging();
					this._BusinessName = value;
					this.SendPropertyChanged("BusinessName");
					this.OnBusinessNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessDesc", DbType="VarChar(200)")]
		public string BusinessDesc
		{
			get
			{
				return this._BusinessDesc;
			}
			set
			{
				if ((this._BusinessDesc != value))
				{
					this.OnBusinessDescChanging(value);
					this.SendPropertyChanging();
					this._BusinessDesc = value;
					this.SendPropertyChanged("BusinessDesc");
					this.OnBusinessDescChanged();
				}
			}
		}
		
		/// <summary>
		/// The column type is Int NOT NULL and the setters do no range or length checks anywhere.
		/// Limits such as VarChar(20) apply only when the database receives the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BussinessType", DbType="Int NOT NULL")]
		public int BussinessType
		{
			get
			{
				return this._BussinessType;
			}
			set
			{
				if ((this._BussinessType != value))
				{
					this.OnBussinessTypeChanging(value);
					this.SendPropertyChanging();
					this._BussinessType = value;
					this.SendPropertyChanged("BussinessType");
					this.OnBussinessTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPID", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SPID
		{
			get
			{
				return this._SPID;
			}
			set
			{
				if ((this._SPID != value))
				{
					this.OnSPIDChanging(value);
					this.SendPropertyChanging();
					this._SPID = value;
					this.SendPropertyChanged("SPID");
					this.OnSPIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckWord", DbType="VarChar(50)")]
		public string CheckWord
		{
			get
			{
				return this._CheckWord;
			}
			set
			{
				if ((this._CheckWord != value))
				{
					this.OnCheckWordChanging(value);
					this.SendPropertyChanging();
					this._CheckWord = value;
					this.SendPropertyChanged("CheckWord");
					this.OnCheckWordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelWord", DbType="VarChar(50)")]
		public string CancelWord
		{
			get
			{
				return this._CancelWord;
			}
			set
			{
				if ((this._CancelWord != value))
				{
					this.OnCancelWordChanging(value);
					this.SendPropertyChanging();
					this._CancelWord = value;
					this.SendPropertyChanged("CancelWord");
					this.OnCancelWordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderWord", DbType="VarChar(50)")]
		public string OrderWord
		{
			get
			{
				return this._OrderWord;
			}
			set
			{
				if ((this._OrderWord != value))
				{
					this.OnOrderWordChanging(value);
					this.SendPropertyChanging();
					this._OrderWord = value;
					this.SendPropertyChanged("OrderWord");
					this.OnOrderWordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderRule", DbType="VarChar(200)")]
		public string OrderRule
		{
			get
			{
				return this._OrderRule;
			}
			set
			{
				if ((this._OrderRule != value))
				{
					this.OnOrderRuleChanging(value);
					this.SendPropertyChanging();
					this._OrderRule = value;
					this.SendPropertyChanged("OrderRule");
					this.OnOrderRuleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortNo", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string PortNo
		{
			get
			{
				return this._PortNo;
			}
			set
			{
				if ((this._PortNo != value))
				{
					this.OnPortNoChanging(value);
					this.SendPropertyChanging();
					this._PortNo = value;
					this.SendPropertyChanged("PortNo");
					this.OnPortNoChanged();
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
				// Lifted != on Nullable<DateTime>: two nulls are equal and raise nothing. A null
				// and a date differ, and two dates compare by value.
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
		/// One-to-many link: child rows whose ADCBusinessCode equals this object's key belong in
		/// this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_BusinessExtend", Storage="_BusinessExtend", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode")]
		public EntitySet<BusinessExtend> BusinessExtend
		{
			get
			{
				return this._BusinessExtend;
			}
			set
			{
				// Assign swaps the set's contents for the given items. Each removed or added item
				// goes through detach_BusinessExtend or attach_BusinessExtend.
				this._BusinessExtend.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_BusinessSupportArea", Storage="_BusinessSupportArea", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode")]
		public EntitySet<BusinessSupportArea> BusinessSupportArea
		{
			get
			{
				return this._BusinessSupportArea;
			}
			set
			{
				this._BusinessSupportArea.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_HelpContentInfo", Storage="_HelpContentInfo", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode")]
		public EntitySet<HelpContentInfo> HelpContentInfo
		{
			get
			{
				return this._HelpContentInfo;
			}
			set
			{
				this._HelpContentInfo.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_MessagesDiary", Storage="_MessagesDiary", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode")]
		public EntitySet<MessagesDiary> MessagesDiary
		{
			get
			{
				return this._MessagesDiary;
			}
			set
			{
				this._MessagesDiary.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_OrderContentInfo", Storage="_OrderContentInfo", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode")]
		public EntitySet<OrderContentInfo> OrderContentInfo
		{
			get
			{
				return this._OrderContentInfo;
			}
			set
			{
				this._OrderContentInfo.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name args both from column setters and from the
		/// attach/detach callbacks, so adding or removing a child also signals a pending change on
		/// this parent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the property name on every raise, unlike the changing event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item enters _BusinessExtend. Setting the child's BusinessInfo lets the
		/// child's own setter copy this key into its foreign key; its Add call back into this set
		/// sees the item already present.
		/// </summary>
		private void attach_BusinessExtend(BusinessExtend entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = this;
		}
		
		/// <summary>
		/// Runs when an item leaves _BusinessExtend. Nulling the child's reference makes its setter
		/// clear the child's foreign key to null.
		/// </summary>
		private void detach_BusinessExtend(BusinessExtend entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = null;
		}
		
		private void attach_BusinessSupportArea(BusinessSupportArea entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = this;
		}
		
		private void detach_BusinessSupportArea(BusinessSupportArea entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = null;
		}
		
		private void attach_HelpContentInfo(HelpContentInfo entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = this;
		}
		
		private void detach_HelpContentInfo(HelpContentInfo entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = null;
		}
		
		/// <summary>
		/// Same pattern as attach_BusinessExtend, applied to the MessagesDiary collection.
		/// </summary>
		private void attach_MessagesDiary(MessagesDiary entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = this;
		}
		
		private void detach_MessagesDiary(MessagesDiary entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = null;
		}
		
		private void attach_OrderContentInfo(OrderContentInfo entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = this;
		}
		
		/// <summary>
		/// Same pattern as detach_BusinessExtend. It leaves the removed OrderContentInfo with no
		/// BusinessInfo and no key.
		/// </summary>
		private void detach_OrderContentInfo(OrderContentInfo entity)
		{
			this.SendPropertyChanging();
			entity.BusinessInfo = null;
		}
	}
}
