/*
 * Holds one row returned by the usp_GetActivitiesInfo procedure. It has no table mapping and
 * raises no change events. The storage fields named in the ColumnAttributes receive the result
 * columns, so a setter's equality check only skips an identical write.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataContext
{
	public partial class usp_GetActivitiesInfoResult
	{
		
		private int _ActivityID;
		
		private int _CourseID;
		
		/// <summary>
		/// Char(1) that may be NULL, so this is null for such a row. Program prints null as empty
		/// text.
		/// </summary>
		private System.Nullable<char> _ActivityType;
		
		public usp_GetActivitiesInfoResult()
		{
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
					this._ActivityID = value;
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
					this._CourseID = value;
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
				if ((this._ActivityType != value))
				{
					this._ActivityType = value;
				}
			}
		}
	}
}
