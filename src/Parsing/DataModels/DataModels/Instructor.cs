/*
 * Maps the dbo.Instructor table, a generated ID and a name, with no associations to other
 * entities. Each setter changes its field only when the value differs, bracketing the write with a
 * Changing hook, PropertyChanging, PropertyChanged and a Changed hook in that order. Listeners on
 * the two events are what let LINQ to SQL notice edits.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Instructor")]
	public partial class Instructor : INotifyPropertyChanging, INotifyPropertyChanged
	{

		//Fields---------------------------------------------------------------
		#region Fields
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// 0 on a new instructor until an insert is submitted. AutoSync.OnInsert then copies the
		/// generated identity into it.
		/// </summary>
		private int _InstructorID;

		private string _InstructorName;
		#endregion
		//---------------------------------------------------------------------

		//Constructor(s)-------------------------------------------------------
		public Instructor()
		{
			// OnCreated is a partial method. If no other part of the class gives it a body, C#
			// drops this call entirely.
			OnCreated();
		}
		//--------------------------------------------------------------------

		//ColumnAttributes-----------------------------------------------------
		#region Columns

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstructorID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InstructorID
		{
			get
			{
				return this._InstructorID;
			}
			set
			{
				// Both properties use this guard, so writing the same value again leaves the
				// entity unchanged as far as listeners can tell.
				if ((this._InstructorID != value))
				{
					this.OnInstructorIDChanging(value);
					this.SendPropertyChanging();
					this._InstructorID = value;
					this.SendPropertyChanged("InstructorID");
					this.OnInstructorIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no length limit, and a null name is allowed because the column is not
		/// NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstructorName", DbType="NVarChar(MAX)")]
		public string InstructorName
		{
			get
			{
				return this._InstructorName;
			}
			set
			{
				if ((this._InstructorName != value))
				{
					this.OnInstructorNameChanging(value);
					this.SendPropertyChanging();
					this._InstructorName = value;
					this.SendPropertyChanged("InstructorName");
					this.OnInstructorNameChanged();
				}
			}
		}
		#endregion
		//---------------------------------------------------------------------

		//PropertyChanging--------------------------------------------------
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnInstructorIDChanging(int value);
		partial void OnInstructorIDChanged();
		partial void OnInstructorNameChanging(string value);
		partial void OnInstructorNameChanged();
		#endregion
		#region PropertyChanging
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((PropertyChanging != null)) {
				// The empty property name in the shared args means listeners cannot tell which of
				// the two properties is about to change.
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
