/*
 * Maps the dbo.Section table, whose ActivityID column is a foreign key to Activity, held both as a
 * raw int and as an EntityRef. The Activity setter keeps the two in step: it removes this section
 * from the old activity's Sections, adds it to the new one's and copies the new ActivityID. Once
 * the reference has been loaded or assigned, the raw ActivityID setter refuses to change, so a
 * maintainer should move a section by setting Activity.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Section")]
	public partial class Section : INotifyPropertyChanging, INotifyPropertyChanged
	{

		//Fields---------------------------------------------------------------
		#region Fields
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SectionID;

		private int _ActivityID;

		/// <summary>
		/// Empty (default) until something assigns Activity, because this constructor gives it no
		/// deferred source.
		/// </summary>
		private EntityRef<Activity> _Activity;
		#endregion
		//---------------------------------------------------------------------

		//Constructor(s)-------------------------------------------------------
		public Section()
		{
			// A default EntityRef reports HasLoadedOrAssignedValue as false, which is what lets
			// ActivityID be set freely on a new section.
			this._Activity = default(EntityRef<Activity>);
			OnCreated();
		}
		//--------------------------------------------------------------------

		//ColumnAttributes-----------------------------------------------------
		#region Columns

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SectionID
		{
			get
			{
				return this._SectionID;
			}
			set
			{
				if ((this._SectionID != value))
				{
					this.OnSectionIDChanging(value);
					this.SendPropertyChanging();
					this._SectionID = value;
					this.SendPropertyChanged("SectionID");
					this.OnSectionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityID", DbType="Int NOT NULL")]
		public int ActivityID
		{
			get
			{
				return this._ActivityID;
			}
			set
			{
				if ((this._ActivityID != value))
				{
					// Once Activity has been loaded or assigned, any different raw key throws, so
					// the key and the reference can never disagree.
					if (this._Activity.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnActivityIDChanging(value);
					this.SendPropertyChanging();
					this._ActivityID = value;
					this.SendPropertyChanged("ActivityID");
					this.OnActivityIDChanged();
				}
			}
		}
		#endregion
		//---------------------------------------------------------------------

		//AssociationAttributes------------------------------------------------
		#region Associations
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Activity_Section", Storage="_Activity", ThisKey="ActivityID", OtherKey="ActivityID", IsForeignKey=true)]
		public Activity Activity
		{
			get
			{
				return this._Activity.Entity;
			}
			set
			{
				Activity previousValue = this._Activity.Entity;
				// True also when nothing has been assigned yet. For example, on a new section,
				// setting Activity to null enters the block, marks the reference as assigned and
				// sets ActivityID to 0. From then on, setting ActivityID to anything else throws.
				if (((previousValue != value) 
							|| (this._Activity.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal, so that if removal leads
						// back into this setter with null, previousValue reads null and the block
						// is not entered again.
						this._Activity.Entity = null;
						previousValue.Sections.Remove(this);
					}
					this._Activity.Entity = value;
					if ((value != null))
					{
						value.Sections.Add(this);
						// Written straight to the field, bypassing the ActivityID setter and its
						// throw. The activity's current ActivityID is copied, which is 0 for an
						// activity not yet inserted.
						this._ActivityID = value.ActivityID;
					}
					else
					{
						// The column is NOT NULL int, so no activity is stored as 0.
						this._ActivityID = default(int);
					}
					this.SendPropertyChanged("Activity");
				}
			}
		}
		#endregion
		//---------------------------------------------------------------------

		//PropertyChanging--------------------------------------------------
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSectionIDChanging(int value);
		partial void OnSectionIDChanged();
		partial void OnActivityIDChanging(int value);
		partial void OnActivityIDChanged();
		#endregion
		#region PropertyChanging
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		//---------------------------------------------------------------------
	}
}
