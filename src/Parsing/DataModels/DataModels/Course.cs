/*
 * Maps the dbo.Course table for LINQ to SQL. Each column setter does nothing when the value is
 * unchanged. Otherwise it calls a Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and calls a Changed hook. The Activities set is built with attach and detach
 * callbacks, so adding an Activity points that activity's Course at this course and removing one
 * sets it to null. This keeps both ends of the Course_Activity association in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Course")]
	public partial class Course : INotifyPropertyChanging, INotifyPropertyChanged
	{

		//Fields---------------------------------------------------------------
		#region Fields
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Stays 0 until the course is inserted. The identity column's value is then copied back
		/// because the mapping sets AutoSync.OnInsert and IsDbGenerated.
		/// </summary>
		private int _CourseID;

		private string _CourseCode;

		/// <summary>
		/// Holds the activities whose CourseID matches this course's CourseID, per the
		/// Course_Activity association.
		/// </summary>
		private EntitySet<Activity> _Activities;
		#endregion
		//---------------------------------------------------------------------

		//Constructor(s)-------------------------------------------------------
		public Course()
		{
			// The set is created before OnCreated, so a hook body that touches Activities finds a
			// set rather than null.
			this._Activities = new EntitySet<Activity>(new Action<Activity>(this.attach_Activities), new Action<Activity>(this.detach_Activities));
			OnCreated();
		}
		//--------------------------------------------------------------------

		//ColumnAttributes-----------------------------------------------------
		#region Columns

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CourseID
		{
			get
			{
				return this._CourseID;
			}
			set
			{
				// With this check, assigning the current value raises no events and calls no
				// hooks, so it is not seen as a change.
				if ((this._CourseID != value))
				{
					this.OnCourseIDChanging(value);
					// Raised before the field is overwritten, so a listener such as the
					// DataContext's change tracker can still read the old value.
					this.SendPropertyChanging();
					this._CourseID = value;
					this.SendPropertyChanged("CourseID");
					this.OnCourseIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column allows 10 characters, but the setter does not check the length. A longer code
		/// is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseCode", DbType="NVarChar(10)")]
		public string CourseCode
		{
			get
			{
				return this._CourseCode;
			}
			set
			{
				if ((this._CourseCode != value))
				{
					this.OnCourseCodeChanging(value);
					this.SendPropertyChanging();
					this._CourseCode = value;
					this.SendPropertyChanged("CourseCode");
					this.OnCourseCodeChanged();
				}
			}
		}
		#endregion
		//---------------------------------------------------------------------

		//AssociationAttributes------------------------------------------------
		#region Associations
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Course_Activity", Storage="_Activities", ThisKey="CourseID", OtherKey="CourseID")]
		public EntitySet<Activity> Activities
		{
			get
			{
				return this._Activities;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object
				// itself. The attach and detach callbacks then run for the activities that come
				// and go.
				this._Activities.Assign(value);
			}
		}
		#endregion
		//---------------------------------------------------------------------

		//PropertyChanging--------------------------------------------------
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCourseIDChanging(int value);
		partial void OnCourseIDChanged();
		partial void OnCourseCodeChanging(string value);
		partial void OnCourseCodeChanged();
		#endregion
		#region PropertyChanging
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((PropertyChanging != null)) {
				// One shared argument object with an empty name serves every change, so listeners
				// learn that this course is changing but not which property.
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		//PropertyChanging-----------------------------------------
		private void attach_Activities(Activity entity)
		{
			// Raising PropertyChanging on the course first lets the course be recorded as changing
			// before the activity is re-pointed.
			this.SendPropertyChanging();
			entity.Course = this;
		}
		
		private void detach_Activities(Activity entity)
		{
			// Mirrors attach: a removed activity is left with no Course.
			this.SendPropertyChanging();
			entity.Course = null;
		}
		#endregion
		//---------------------------------------------------------------------
	}
}
