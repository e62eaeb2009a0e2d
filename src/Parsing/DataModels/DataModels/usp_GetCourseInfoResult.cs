/*
 * Holds one row returned by the usp_GetCourseInfo procedure, which Program calls with the course
 * code it inserted and prints by CourseID and CourseCode.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataContext
{
	public partial class usp_GetCourseInfoResult
	{
		
		private int _CourseID;
		
		private string _CourseCode;
		
		public usp_GetCourseInfoResult()
		{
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
		
		/// <summary>
		/// Limited to 10 characters by the column type, like Course.CourseCode.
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
					this._CourseCode = value;
				}
			}
		}
	}
}
