/*
 * Holds one row returned by the usp_GetSectionInfo procedure: a section ID and the ID of its
 * activity, with no reference objects and no events.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataContext
{
	public partial class usp_GetSectionInfoResult
	{
		
		private int _SectionID;
		
		private int _ActivityID;
		
		public usp_GetSectionInfoResult()
		{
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
					this._SectionID = value;
				}
			}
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
	}
}
