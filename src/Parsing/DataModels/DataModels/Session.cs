/*
 * Maps the dbo.Session table. A session belongs to a section by a plain SectionID and points to
 * two buildings by nullable foreign keys: Fall_BuildingID through the Building reference and
 * Winter_BuildingID through Building1. Each reference setter keeps its key and the matching
 * collection on Building in step: Building with Sessions, and Building1 with Sessions1. Each raw
 * key setter throws once its own reference has been loaded or assigned. Mixing up the pairs would
 * attach a session to the wrong term's list.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Session")]
	public partial class Session : INotifyPropertyChanging, INotifyPropertyChanged
	{

		//Fields---------------------------------------------------------------
		#region Fields
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SessionID;

		/// <summary>
		/// A plain key with no reference, so unlike the building keys it can always be changed.
		/// </summary>
		private int _SectionID;

		/// <summary>
		/// Nullable: null means no fall building, and it maps to a NULL Int column.
		/// </summary>
		private System.Nullable<int> _Fall_BuildingID;

		private System.Nullable<int> _Winter_BuildingID;

		/// <summary>
		/// Backs the Building property and the Fall_BuildingID key, despite the plain name.
		/// </summary>
		private EntityRef<Building> _Building;

		/// <summary>
		/// Backs the Building1 property and the Winter_BuildingID key.
		/// </summary>
		private EntityRef<Building> _Building1;
		#endregion
		//---------------------------------------------------------------------

		//Constructor(s)-------------------------------------------------------
		public Session()
		{
			// Both references start with nothing assigned, so both building keys can be set
			// directly on a new session.
			this._Building = default(EntityRef<Building>);
			this._Building1 = default(EntityRef<Building>);
			OnCreated();
		}
		//--------------------------------------------------------------------

		//ColumnAttributes-----------------------------------------------------
		#region Columns

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SessionID
		{
			get
			{
				return this._SessionID;
			}
			set
			{
				if ((this._SessionID != value))
				{
					this.OnSessionIDChanging(value);
					this.SendPropertyChanging();
					this._SessionID = value;
					this.SendPropertyChanged("SessionID");
					this.OnSessionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fall_BuildingID", DbType="Int")]
		public System.Nullable<int> Fall_BuildingID
		{
			get
			{
				return this._Fall_BuildingID;
			}
			set
			{
				// Lifted comparison: null against null counts as equal and is skipped, while null
				// against 5 differs and goes on to the guard.
				if ((this._Fall_BuildingID != value))
				{
					// Checks the fall reference only. An assigned Building1 does not block this
					// key.
					if (this._Building.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFall_BuildingIDChanging(value);
					this.SendPropertyChanging();
					this._Fall_BuildingID = value;
					this.SendPropertyChanged("Fall_BuildingID");
					this.OnFall_BuildingIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Winter_BuildingID", DbType="Int")]
		public System.Nullable<int> Winter_BuildingID
		{
			get
			{
				return this._Winter_BuildingID;
			}
			set
			{
				if ((this._Winter_BuildingID != value))
				{
					if (this._Building1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWinter_BuildingIDChanging(value);
					this.SendPropertyChanging();
					this._Winter_BuildingID = value;
					this.SendPropertyChanged("Winter_BuildingID");
					this.OnWinter_BuildingIDChanged();
				}
			}
		}
		#endregion
		//---------------------------------------------------------------------

		//AssociationAttributes------------------------------------------------
		#region Associations
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_Session", Storage="_Building", ThisKey="Fall_BuildingID", OtherKey="BuildingID", IsForeignKey=true)]
		public Building Building
		{
			get
			{
				return this._Building.Entity;
			}
			set
			{
				Building previousValue = this._Building.Entity;
				// As in Section, the block also runs on a never-assigned reference. For example,
				// setting Building to null on a new session records the reference as assigned and
				// leaves Fall_BuildingID null.
				if (((previousValue != value) 
							|| (this._Building.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Building.Entity = null;
						// The fall reference pairs with Building.Sessions, and the winter
						// reference pairs with Sessions1 below.
						previousValue.Sessions.Remove(this);
					}
					this._Building.Entity = value;
					if ((value != null))
					{
						value.Sessions.Add(this);
						this._Fall_BuildingID = value.BuildingID;
					}
					else
					{
						// A null building sets the key to null, not 0, because the column is
						// nullable.
						this._Fall_BuildingID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Building");
				}
			}
		}
		
		/// <summary>
		/// The second association to the same table, told apart by ThisKey Winter_BuildingID and by
		/// its own name Building_Session1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_Session1", Storage="_Building1", ThisKey="Winter_BuildingID", OtherKey="BuildingID", IsForeignKey=true)]
		public Building Building1
		{
			get
			{
				return this._Building1.Entity;
			}
			set
			{
				Building previousValue = this._Building1.Entity;
				if (((previousValue != value) 
							|| (this._Building1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Building1.Entity = null;
						// Must stay Sessions1, matching the Building_Session1 side, or a winter
						// session would be listed as a fall one.
						previousValue.Sessions1.Remove(this);
					}
					this._Building1.Entity = value;
					if ((value != null))
					{
						value.Sessions1.Add(this);
						this._Winter_BuildingID = value.BuildingID;
					}
					else
					{
						// As with the fall key, clearing the reference leaves a NULL winter
						// building.
						this._Winter_BuildingID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Building1");
				}
			}
		}
		#endregion
		//---------------------------------------------------------------------

		//PropertyChanging--------------------------------------------------
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSessionIDChanging(int value);
		partial void OnSessionIDChanged();
		partial void OnSectionIDChanging(int value);
		partial void OnSectionIDChanged();
		partial void OnFall_BuildingIDChanging(System.Nullable<int> value);
		partial void OnFall_BuildingIDChanged();
		partial void OnWinter_BuildingIDChanging(System.Nullable<int> value);
		partial void OnWinter_BuildingIDChanged();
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
