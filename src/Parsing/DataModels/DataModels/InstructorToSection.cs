/*
 * Maps the dbo.InstructorToSection table, a row that pairs one instructor ID with one section ID
 * under its own generated key. Both IDs are plain int columns with no EntityRef or association
 * attribute. Nothing here checks that they name an existing instructor or section, and there are
 * no navigation properties to follow. Setters follow the usual pattern: skip an equal value,
 * otherwise hook, PropertyChanging, write, PropertyChanged and hook.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InstructorToSection")]
	public partial class InstructorToSection : INotifyPropertyChanging, INotifyPropertyChanged
	{

		//Fields---------------------------------------------------------------
		#region Fields
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The row's own identity key, filled in on insert by AutoSync.OnInsert and separate from
		/// the two IDs it links.
		/// </summary>
		private int _InstructorToSectionID;

		/// <summary>
		/// NOT NULL, so a row always names an instructor. A new object starts at 0 until this is
		/// set.
		/// </summary>
		private int _InstructorID;

		/// <summary>
		/// Set by hand only. Unlike Section.ActivityID, changing it never throws, because there is
		/// no reference whose loaded state could conflict with it.
		/// </summary>
		private int _SectionID;
		#endregion
		//---------------------------------------------------------------------

		//Constructor(s)-------------------------------------------------------
		public InstructorToSection()
		{
			OnCreated();
		}
		//--------------------------------------------------------------------

		//ColumnAttributes-----------------------------------------------------
		#region Columns

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstructorToSectionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InstructorToSectionID
		{
			get
			{
				return this._InstructorToSectionID;
			}
			set
			{
				// Equal values are skipped, so for example setting 7 over 7 raises nothing, while
				// 7 over 8 runs the full sequence.
				if ((this._InstructorToSectionID != value))
				{
					this.OnInstructorToSectionIDChanging(value);
					this.SendPropertyChanging();
					this._InstructorToSectionID = value;
					this.SendPropertyChanged("InstructorToSectionID");
					this.OnInstructorToSectionIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as a plain column with no association, so LINQ to SQL will not order this insert
		/// after the instructor's own insert or fill the key in for you.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstructorID", DbType="Int NOT NULL")]
		public int InstructorID
		{
			get
			{
				return this._InstructorID;
			}
			set
			{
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
		#endregion
		//---------------------------------------------------------------------

		//PropertyChanging--------------------------------------------------
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnInstructorToSectionIDChanging(int value);
		partial void OnInstructorToSectionIDChanged();
		partial void OnInstructorIDChanging(int value);
		partial void OnInstructorIDChanged();
		partial void OnSectionIDChanging(int value);
		partial void OnSectionIDChanged();
		#endregion
		#region PropertyChanging
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((PropertyChanging != null)) {
				// All three setters share this one empty-name args object.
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
