/*
 * Holds one row returned by the usp_GetInstructorInfo procedure: an ID and a name, with plain
 * setters and no events.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataContext
{
	public partial class usp_GetInstructorInfoResult
	{
		
		private int _InstructorID;
		
		private string _InstructorName;
		
		public usp_GetInstructorInfoResult()
		{
		}
		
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
					this._InstructorID = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) and nullable, so this may be null for an instructor stored without a name.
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
					this._InstructorName = value;
				}
			}
		}
	}
}
