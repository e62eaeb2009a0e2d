/*
 * Maps rows of the dbo.Activity table to objects and keeps each activity's course and sections
 * linked in memory. Each column setter ignores a value equal to the current one. Otherwise it
 * calls its partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and calls its Changed hook. The CourseID key and the Course reference are kept
 * in step: CourseID can be set directly only while no course is loaded or assigned, and assigning
 * Course writes the course's key into CourseID. Adding a section to Sections or removing one runs
 * attach_Sections or detach_Sections.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Activity")]
	public partial class Activity : INotifyPropertyChanging, INotifyPropertyChanged
	{

        //Fields---------------------------------------------------------------
        #region Fields
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key, an identity column the database fills in; AutoSync.OnInsert reads the new
        /// value back into this field after an insert.
        /// </summary>
        private int _ActivityID;

        private int _CourseID;

        private System.Nullable<char> _ActivityType;

        private EntitySet<Section> _Sections;

        private EntityRef<Course> _Course;
        #endregion
        //---------------------------------------------------------------------

        //Constructor(s)-------------------------------------------------------
        public Activity()
        {
            // Passing the two callbacks means adding a section to this set points the section back
            // at this activity, and removing one clears that link.
            this._Sections = new EntitySet<Section>(new Action<Section>(this.attach_Sections), new Action<Section>(this.detach_Sections));
            // Starts with nothing loaded or assigned, which is what lets CourseID be set directly
            // until a Course is assigned.
            this._Course = default(EntityRef<Course>);
            // Calls the partial hook, which does nothing unless another part of this partial class
            // gives it a body.
            OnCreated();
        }
        //--------------------------------------------------------------------

        //ColumnAttributes-----------------------------------------------------
        #region Columns

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ActivityID
		{
			get
			{
				return this._ActivityID;
			}
			set
			{
				// Assigning the current value raises no events and calls no hooks.
				if ((this._ActivityID != value))
				{
					this.OnActivityIDChanging(value);
					// Raised before the field changes, so a listener can record the state before
					// the change.
					this.SendPropertyChanging();
					this._ActivityID = value;
					this.SendPropertyChanged("ActivityID");
					this.OnActivityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseID", DbType="Int NOT NULL")]
		public int CourseID
		{
			get
			{
				return this._CourseID;
			}
			set
			{
				if ((this._CourseID != value))
				{
					// Once a course is loaded or assigned, CourseID must follow it, so changing
					// the key here throws and the Course setter updates the key instead.
					if (this._Course.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCourseIDChanging(value);
					this.SendPropertyChanging();
					this._CourseID = value;
					this.SendPropertyChanged("CourseID");
					this.OnCourseIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityType", DbType="Char(1)")]
		public System.Nullable<char> ActivityType
		{
			get
			{
				return this._ActivityType;
			}
			set
			{
				// Nullable comparison: null onto null counts as no change, while null onto a value
				// counts as a change.
				if ((this._ActivityType != value))
				{
					this.OnActivityTypeChanging(value);
					this.SendPropertyChanging();
					this._ActivityType = value;
					this.SendPropertyChanged("ActivityType");
					this.OnActivityTypeChanged();
				}
			}
		}
        #endregion
        //---------------------------------------------------------------------

        //AssociationAttributes------------------------------------------------
        #region Associations
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Activity_Section", Storage="_Sections", ThisKey="ActivityID", OtherKey="ActivityID")]
		public EntitySet<Section> Sections
		{
			get
			{
				return this._Sections;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired.
				this._Sections.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Activity", Storage="_Course", ThisKey="CourseID", OtherKey="CourseID", IsForeignKey=true)]
		public Course Course
		{
			get
			{
				return this._Course.Entity;
			}
			set
			{
				Course previousValue = this._Course.Entity;
				// The second test runs the body when the reference has never been loaded or
				// assigned, even if old and new are equal, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._Course.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removing this activity from the old course's Activities,
						// so if that removal sets Course back to null, this setter sees old and
						// new both null and returns without looping.
						this._Course.Entity = null;
						previousValue.Activities.Remove(this);
					}
					this._Course.Entity = value;
					if ((value != null))
					{
						value.Activities.Add(this);
						// Writes the field directly, because the CourseID setter would throw now
						// that the reference holds a value.
						this._CourseID = value.CourseID;
					}
					else
					{
						// With no course, the key falls back to 0.
						this._CourseID = default(int);
					}
					this.SendPropertyChanged("Course");
				}
			}
		}
        #endregion
        //---------------------------------------------------------------------

        //PropertyChanging--------------------------------------------------
        #region Extensibility Method Definitions
        partial void OnCreated();
		partial void OnActivityIDChanging(int value);
		partial void OnActivityIDChanged();
		partial void OnCourseIDChanging(int value);
		partial void OnCourseIDChanged();
		partial void OnActivityTypeChanging(System.Nullable<char> value);
		partial void OnActivityTypeChanged();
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

        //PropertyChanging-----------------------------------------
        private void attach_Sections(Section entity)
		{
			this.SendPropertyChanging();
			// Sets the added section's Activity reference to this activity so both sides agree.
			entity.Activity = this;
		}
		
		private void detach_Sections(Section entity)
		{
			this.SendPropertyChanging();
			entity.Activity = null;
		}
        #endregion
        //---------------------------------------------------------------------
    }
}
#pragma warning restore 1591
