/*
 * Maps rows of dbo.BuildingDistances, each linking two buildings by key and holding optional
 * walking, transit, cycling and driving durations and distances. BuildingID1 pairs with the
 * Building reference and BuildingID2 with Building1. Each key can be set directly only while its
 * reference is neither loaded nor assigned, and setting a reference writes the key field itself.
 * Assigning a reference also moves the row between the two buildings' BuildingDistances or
 * BuildingDistances1 sets. The callbacks on those sets call back into the same setter, and the
 * setter's equality test stops that loop. The measure columns follow the plain setter pattern with
 * no checks between them.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;


namespace DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BuildingDistances")]
	public partial class BuildingDistance : INotifyPropertyChanging, INotifyPropertyChanged
	{

        //Fields---------------------------------------------------------------
        #region Fields
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key, an identity column the database fills in; AutoSync.OnInsert reads the new
        /// value back into this field after an insert.
        /// </summary>
        private int _BuildingDistanceID;

        /// <summary>
        /// Key of the building held in Building; it equals Building.BuildingID whenever Building is
        /// assigned.
        /// </summary>
        private int _BuildingID1;

        /// <summary>
        /// Key of the building held in Building1; it equals Building1.BuildingID whenever Building1
        /// is assigned.
        /// </summary>
        private int _BuildingID2;

        /// <summary>
        /// No unit or range is checked here; any double, including a negative value or null, is
        /// stored as given.
        /// </summary>
        private System.Nullable<double> _WalkingDuration;

        private System.Nullable<double> _WalkingDistance;

        private System.Nullable<double> _TransitDuration;

        private System.Nullable<double> _TransitDistance;

        private System.Nullable<double> _CyclingDuration;

        private System.Nullable<double> _CyclingDistance;

        private System.Nullable<double> _DrivingDuration;

        private System.Nullable<double> _DrivingDistance;

        private EntityRef<Building> _Building;

        private EntityRef<Building> _Building1;
        #endregion
        //---------------------------------------------------------------------

        //Constructor(s)-------------------------------------------------------
        public BuildingDistance()
        {
            // Both references start empty, so both key setters can be used until a building is
            // assigned to that reference.
            this._Building = default(EntityRef<Building>);
            this._Building1 = default(EntityRef<Building>);
            // Calls the partial hook, which does nothing unless another part of this partial class
            // gives it a body.
            OnCreated();
        }
        //--------------------------------------------------------------------

        //ColumnAttributes-----------------------------------------------------
        #region Columns
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingDistanceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BuildingDistanceID
		{
			get
			{
				return this._BuildingDistanceID;
			}
			set
			{
				// An equal value returns at once, so setting a key to its current value does not
				// throw even when the reference is loaded.
				if ((this._BuildingDistanceID != value))
				{
					this.OnBuildingDistanceIDChanging(value);
					this.SendPropertyChanging();
					this._BuildingDistanceID = value;
					this.SendPropertyChanged("BuildingDistanceID");
					this.OnBuildingDistanceIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingID1", DbType="Int NOT NULL")]
		public int BuildingID1
		{
			get
			{
				return this._BuildingID1;
			}
			set
			{
				if ((this._BuildingID1 != value))
				{
					// Guards only against a change: once Building is loaded or assigned,
					// BuildingID1 must be changed by assigning Building, or the key and reference
					// would disagree.
					if (this._Building.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBuildingID1Changing(value);
					this.SendPropertyChanging();
					this._BuildingID1 = value;
					this.SendPropertyChanged("BuildingID1");
					this.OnBuildingID1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingID2", DbType="Int NOT NULL")]
		public int BuildingID2
		{
			get
			{
				return this._BuildingID2;
			}
			set
			{
				if ((this._BuildingID2 != value))
				{
					// Same rule for the second pair: BuildingID2 is locked once Building1 is
					// loaded or assigned.
					if (this._Building1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBuildingID2Changing(value);
					this.SendPropertyChanging();
					this._BuildingID2 = value;
					this.SendPropertyChanged("BuildingID2");
					this.OnBuildingID2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WalkingDuration", DbType="Float")]
		public System.Nullable<double> WalkingDuration
		{
			get
			{
				return this._WalkingDuration;
			}
			set
			{
				// Lifted double comparison: null onto null is no change, but NaN is unequal to
				// itself, so assigning NaN again still raises both events.
				if ((this._WalkingDuration != value))
				{
					this.OnWalkingDurationChanging(value);
					this.SendPropertyChanging();
					this._WalkingDuration = value;
					this.SendPropertyChanged("WalkingDuration");
					this.OnWalkingDurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WalkingDistance", DbType="Float")]
		public System.Nullable<double> WalkingDistance
		{
			get
			{
				return this._WalkingDistance;
			}
			set
			{
				if ((this._WalkingDistance != value))
				{
					this.OnWalkingDistanceChanging(value);
					this.SendPropertyChanging();
					this._WalkingDistance = value;
					this.SendPropertyChanged("WalkingDistance");
					this.OnWalkingDistanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransitDuration", DbType="Float")]
		public System.Nullable<double> TransitDuration
		{
			get
			{
				return this._TransitDuration;
			}
			set
			{
				if ((this._TransitDuration != value))
				{
					this.OnTransitDurationChanging(value);
					this.SendPropertyChanging();
					this._TransitDuration = value;
					this.SendPropertyChanged("TransitDuration");
					this.OnTransitDurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransitDistance", DbType="Float")]
		public System.Nullable<double> TransitDistance
		{
			get
			{
				return this._TransitDistance;
			}
			set
			{
				if ((this._TransitDistance != value))
				{
					this.OnTransitDistanceChanging(value);
					this.SendPropertyChanging();
					this._TransitDistance = value;
					this.SendPropertyChanged("TransitDistance");
					this.OnTransitDistanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CyclingDuration", DbType="Float")]
		public System.Nullable<double> CyclingDuration
		{
			get
			{
				return this._CyclingDuration;
			}
			set
			{
				if ((this._CyclingDuration != value))
				{
					this.OnCyclingDurationChanging(value);
					this.SendPropertyChanging();
					this._CyclingDuration = value;
					this.SendPropertyChanged("CyclingDuration");
					this.OnCyclingDurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CyclingDistance", DbType="Float")]
		public System.Nullable<double> CyclingDistance
		{
			get
			{
				return this._CyclingDistance;
			}
			set
			{
				if ((this._CyclingDistance != value))
				{
					this.OnCyclingDistanceChanging(value);
					this.SendPropertyChanging();
					this._CyclingDistance = value;
					this.SendPropertyChanged("CyclingDistance");
					this.OnCyclingDistanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrivingDuration", DbType="Float")]
		public System.Nullable<double> DrivingDuration
		{
			get
			{
				return this._DrivingDuration;
			}
			set
			{
				if ((this._DrivingDuration != value))
				{
					this.OnDrivingDurationChanging(value);
					this.SendPropertyChanging();
					this._DrivingDuration = value;
					this.SendPropertyChanged("DrivingDuration");
					this.OnDrivingDurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrivingDistance", DbType="Float")]
		public System.Nullable<double> DrivingDistance
		{
			get
			{
				return this._DrivingDistance;
			}
			set
			{
				if ((this._DrivingDistance != value))
				{
					this.OnDrivingDistanceChanging(value);
					this.SendPropertyChanging();
					this._DrivingDistance = value;
					this.SendPropertyChanged("DrivingDistance");
					this.OnDrivingDistanceChanged();
				}
			}
		}
        #endregion
        //---------------------------------------------------------------------

        //AssocationAttributes-------------------------------------------------
        #region Associations
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_BuildingDistance", Storage="_Building", ThisKey="BuildingID1", OtherKey="BuildingID", IsForeignKey=true)]
		public Building Building
		{
			get
			{
				return this._Building.Entity;
			}
			set
			{
				Building previousValue = this._Building.Entity;
				// The second test lets the body run when the reference has never been loaded or
				// assigned, even if old and new are equal, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._Building.HasLoadedOrAssignedValue == false)))
				{
					// Raised once before anything moves, so a tracker sees the row as it was
					// before the reassignment.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// For example, moving a row from building A to building B: the reference
						// is nulled first. A.BuildingDistances.Remove then runs
						// detach_BuildingDistances, which sets Building to null. Here old and new
						// are both null and the reference counts as assigned, so that nested call
						// returns at once. Then B is stored, B.BuildingDistances.Add runs
						// attach_BuildingDistances, which assigns B again and is likewise a no-op,
						// and BuildingID1 takes B's key.
						this._Building.Entity = null;
						previousValue.BuildingDistances.Remove(this);
					}
					this._Building.Entity = value;
					if ((value != null))
					{
						value.BuildingDistances.Add(this);
						// Writes the field rather than BuildingID1, whose setter would throw now
						// that the reference holds a value; no BuildingID1 change event is raised.
						this._BuildingID1 = value.BuildingID;
					}
					else
					{
						// With no building, the key falls back to 0, and only the Building change
						// event is raised.
						this._BuildingID1 = default(int);
					}
					this.SendPropertyChanged("Building");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_BuildingDistance1", Storage="_Building1", ThisKey="BuildingID2", OtherKey="BuildingID", IsForeignKey=true)]
		public Building Building1
		{
			get
			{
				return this._Building1.Entity;
			}
			set
			{
				// Mirrors the Building setter but uses _Building1, BuildingDistances1 and
				// BuildingID2. Mixing in the first pair would file the row in the wrong set of the
				// building.
				Building previousValue = this._Building1.Entity;
				if (((previousValue != value) 
							|| (this._Building1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Building1.Entity = null;
						previousValue.BuildingDistances1.Remove(this);
					}
					this._Building1.Entity = value;
					if ((value != null))
					{
						value.BuildingDistances1.Add(this);
						// Copies the building's current key; if that building is still unsaved,
						// its BuildingID is still whatever it holds before insert.
						this._BuildingID2 = value.BuildingID;
					}
					else
					{
						// With no building, BuildingID2 falls back to 0.
						this._BuildingID2 = default(int);
					}
					this.SendPropertyChanged("Building1");
				}
			}
		}

        #endregion
        //-------------------------------------------------------------------

        //PropertyChanging------------------------------------------------
        #region Extensibility Method Definitions
        partial void OnCreated();
		/// <summary>
		/// Declarations only; a call to one without a body in another part of this partial class
		/// does nothing.
		/// </summary>
		partial void OnBuildingDistanceIDChanging(int value);
		partial void OnBuildingDistanceIDChanged();
		partial void OnBuildingID1Changing(int value);
		partial void OnBuildingID1Changed();
		partial void OnBuildingID2Changing(int value);
		partial void OnBuildingID2Changed();
		partial void OnWalkingDurationChanging(System.Nullable<double> value);
		partial void OnWalkingDurationChanged();
		partial void OnWalkingDistanceChanging(System.Nullable<double> value);
		partial void OnWalkingDistanceChanged();
		partial void OnTransitDurationChanging(System.Nullable<double> value);
		partial void OnTransitDurationChanged();
		partial void OnTransitDistanceChanging(System.Nullable<double> value);
		partial void OnTransitDistanceChanged();
		partial void OnCyclingDurationChanging(System.Nullable<double> value);
		partial void OnCyclingDurationChanged();
		partial void OnCyclingDistanceChanging(System.Nullable<double> value);
		partial void OnCyclingDistanceChanged();
		partial void OnDrivingDurationChanging(System.Nullable<double> value);
		partial void OnDrivingDurationChanged();
		partial void OnDrivingDistanceChanging(System.Nullable<double> value);
		partial void OnDrivingDistanceChanged();
		#endregion
        #region PropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
            if ((PropertyChanging != null)) {
                // Every change sends the same shared args object with an empty property name, and
                // nothing is sent when no one subscribes.
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

		
		protected virtual void SendPropertyChanged(String propertyName) {
            if ((PropertyChanged != null)) {
                // A new args object carries the property name; for example, changing
                // WalkingDuration from null to 5.0 raises one event named WalkingDuration.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        //-----------------------------------------------------------------
    }
}
#pragma warning restore 1591
