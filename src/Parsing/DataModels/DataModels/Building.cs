/*
 * Maps rows of the dbo.Building table: a building's name, code, address, optional coordinates and
 * four sets of rows that refer to it. BuildingDistances and BuildingDistances1 hold the
 * BuildingDistance rows whose BuildingID1 or BuildingID2 holds this building's key. Sessions and
 * Sessions1 hold the Session rows keyed on Fall_BuildingID or Winter_BuildingID. Each set was
 * built with a callback pair that sets or clears the matching reference on the child when it is
 * added or removed. Every column setter ignores an equal value; otherwise it calls its hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and calls its other hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;


namespace DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Building")]
	public partial class Building : INotifyPropertyChanging, INotifyPropertyChanged
	{

        //Fields---------------------------------------------------------------
        #region Fields
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key, an identity column the database fills in; AutoSync.OnInsert reads the new
        /// value back into this field after an insert.
        /// </summary>
        private int _BuildingID;

        private string _BuildingName;

        private string _BuildingCode;

        private string _Address;

        private System.Nullable<double> _Latitude;

        private System.Nullable<double> _Longitude;

        /// <summary>
        /// Rows with this building's key in BuildingID1; its callbacks work through the child's
        /// Building reference.
        /// </summary>
        private EntitySet<BuildingDistance> _BuildingDistances;

        /// <summary>
        /// Rows with this building's key in BuildingID2; its callbacks work through the child's
        /// Building1 reference, not Building.
        /// </summary>
        private EntitySet<BuildingDistance> _BuildingDistances1;

        private EntitySet<Session> _Sessions;

        private EntitySet<Session> _Sessions1;
        #endregion
        //---------------------------------------------------------------------

        //Constructor(s)-------------------------------------------------------
        public Building()
        {
            // Each of the four sets gets its own callback pair, and the pairs differ in which
            // reference on the child they change. Wiring a set to the wrong pair would link the
            // child through the wrong key column.
            this._BuildingDistances = new EntitySet<BuildingDistance>(new Action<BuildingDistance>(this.attach_BuildingDistances), new Action<BuildingDistance>(this.detach_BuildingDistances));
            this._BuildingDistances1 = new EntitySet<BuildingDistance>(new Action<BuildingDistance>(this.attach_BuildingDistances1), new Action<BuildingDistance>(this.detach_BuildingDistances1));
            this._Sessions = new EntitySet<Session>(new Action<Session>(this.attach_Sessions), new Action<Session>(this.detach_Sessions));
            this._Sessions1 = new EntitySet<Session>(new Action<Session>(this.attach_Sessions1), new Action<Session>(this.detach_Sessions1));
            // Calls the partial hook, which does nothing unless another part of this partial class
            // gives it a body.
            OnCreated();
        }
        //--------------------------------------------------------------------

        //Column Attributes----------------------------------------------------
        #region Columns

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BuildingID
		{
			get
			{
				return this._BuildingID;
			}
			set
			{
				if ((this._BuildingID != value))
				{
					this.OnBuildingIDChanging(value);
					this.SendPropertyChanging();
					this._BuildingID = value;
					this.SendPropertyChanged("BuildingID");
					this.OnBuildingIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingName", DbType="NVarChar(MAX)")]
		public string BuildingName
		{
			get
			{
				return this._BuildingName;
			}
			set
			{
				// String != compares by value, so an equal string from another instance raises
				// nothing, while null onto an empty string counts as a change.
				if ((this._BuildingName != value))
				{
					this.OnBuildingNameChanging(value);
					this.SendPropertyChanging();
					this._BuildingName = value;
					this.SendPropertyChanged("BuildingName");
					this.OnBuildingNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NVarChar(2), but the setter does not check length; a longer code is only
		/// stopped, if at all, by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingCode", DbType="NVarChar(2)")]
		public string BuildingCode
		{
			get
			{
				return this._BuildingCode;
			}
			set
			{
				if ((this._BuildingCode != value))
				{
					this.OnBuildingCodeChanging(value);
					this.SendPropertyChanging();
					this._BuildingCode = value;
					this.SendPropertyChanged("BuildingCode");
					this.OnBuildingCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(MAX)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="Float")]
		public System.Nullable<double> Latitude
		{
			get
			{
				return this._Latitude;
			}
			set
			{
				// Lifted double comparison: null onto null is no change, but NaN is unequal to
				// itself, so assigning NaN again still raises both events.
				if ((this._Latitude != value))
				{
					this.OnLatitudeChanging(value);
					this.SendPropertyChanging();
					this._Latitude = value;
					this.SendPropertyChanged("Latitude");
					this.OnLatitudeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="Float")]
		public System.Nullable<double> Longitude
		{
			get
			{
				return this._Longitude;
			}
			set
			{
				if ((this._Longitude != value))
				{
					this.OnLongitudeChanging(value);
					this.SendPropertyChanging();
					this._Longitude = value;
					this.SendPropertyChanged("Longitude");
					this.OnLongitudeChanged();
				}
			}
		}
        #endregion
        //---------------------------------------------------------------------

        //AssociationAttributes------------------------------------------------
        #region Associations
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_BuildingDistance", Storage="_BuildingDistances", ThisKey="BuildingID", OtherKey="BuildingID1")]
		public EntitySet<BuildingDistance> BuildingDistances
		{
			get
			{
				return this._BuildingDistances;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks set in the constructor stay in force.
				this._BuildingDistances.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_BuildingDistance1", Storage="_BuildingDistances1", ThisKey="BuildingID", OtherKey="BuildingID2")]
		public EntitySet<BuildingDistance> BuildingDistances1
		{
			get
			{
				return this._BuildingDistances1;
			}
			set
			{
				this._BuildingDistances1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_Session", Storage="_Sessions", ThisKey="BuildingID", OtherKey="Fall_BuildingID")]
		public EntitySet<Session> Sessions
		{
			get
			{
				return this._Sessions;
			}
			set
			{
				this._Sessions.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed on Session's Winter_BuildingID; its callbacks set the session's Building1
		/// reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Building_Session1", Storage="_Sessions1", ThisKey="BuildingID", OtherKey="Winter_BuildingID")]
		public EntitySet<Session> Sessions1
		{
			get
			{
				return this._Sessions1;
			}
			set
			{
				this._Sessions1.Assign(value);
			}
		}

        #endregion
        //---------------------------------------------------------------------

        //PropertyChanging--------------------------------------------------
        #region Extensibility Method Definitions
        partial void OnCreated();
		partial void OnBuildingIDChanging(int value);
		partial void OnBuildingIDChanged();
		partial void OnBuildingNameChanging(string value);
		partial void OnBuildingNameChanged();
		partial void OnBuildingCodeChanging(string value);
		partial void OnBuildingCodeChanged();
		partial void OnAddressChanging(string value);
		partial void OnAddressChanged();
		partial void OnLatitudeChanging(System.Nullable<double> value);
		partial void OnLatitudeChanged();
		partial void OnLongitudeChanging(System.Nullable<double> value);
		partial void OnLongitudeChanged();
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
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //Property Changing------------------------------------------
        private void attach_BuildingDistances(BuildingDistance entity)
		{
			this.SendPropertyChanging();
			// Runs BuildingDistance's Building setter, which stores this building and copies its
			// BuildingID into the child's BuildingID1 field.
			entity.Building = this;
		}
		
		private void detach_BuildingDistances(BuildingDistance entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference makes the child's setter reset BuildingID1 to 0.
			entity.Building = null;
		}
		
		private void attach_BuildingDistances1(BuildingDistance entity)
		{
			this.SendPropertyChanging();
			// Uses Building1, so this building's key lands in the child's BuildingID2.
			entity.Building1 = this;
		}
		
		private void detach_BuildingDistances1(BuildingDistance entity)
		{
			this.SendPropertyChanging();
			entity.Building1 = null;
		}
		
		private void attach_Sessions(Session entity)
		{
			this.SendPropertyChanging();
			// Sets the session's Building reference to this building; the rest of the linking is
			// done by Session's setter.
			entity.Building = this;
		}
		
		private void detach_Sessions(Session entity)
		{
			this.SendPropertyChanging();
			entity.Building = null;
		}
		
		private void attach_Sessions1(Session entity)
		{
			this.SendPropertyChanging();
			// Sessions1 children are linked through Building1, matching the Winter_BuildingID key.
			entity.Building1 = this;
		}
		
		private void detach_Sessions1(Session entity)
		{
			this.SendPropertyChanging();
			entity.Building1 = null;
		}
        #endregion
        //---------------------------------------------------------------------
    }
}
#pragma warning restore 1591
