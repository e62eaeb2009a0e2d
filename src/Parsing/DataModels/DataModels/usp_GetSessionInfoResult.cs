/*
 * Holds one row returned by the usp_GetSessionInfo procedure. It carries the same four IDs as the
 * Session entity, but only as plain values with no Building references or change events. The two
 * building IDs are nullable and can be null independently of each other.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataContext
{
	public partial class usp_GetSessionInfoResult
	{
		
		private int _SessionID;
		
		private int _SectionID;
		
		/// <summary>
		/// Null when the session has no fall building, matching the nullable Int column.
		/// </summary>
		private System.Nullable<int> _Fall_BuildingID;
		
		/// <summary>
		/// Null when the session has no winter building.
		/// </summary>
		private System.Nullable<int> _Winter_BuildingID;
		
		public usp_GetSessionInfoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionID", DbType="Int NOT NULL")]
		public int SessionID
		{
			get
			{
				return this._SessionID;
			}
			set
			{
				if ((this._SessionID != value))
				{
					this._SessionID = value;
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
					this._SectionID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fall_BuildingID", DbType="Int")]
		public System.Nullable<int> Fall_BuildingID
		{
			get
			{
				return this._Fall_BuildingID;
			}
			set
			{
				if ((this._Fall_BuildingID != value))
				{
					this._Fall_BuildingID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Winter_BuildingID", DbType="Int")]
		public System.Nullable<int> Winter_BuildingID
		{
			get
			{
				return this._Winter_BuildingID;
			}
			set
			{
				if ((this._Winter_BuildingID != value))
				{
					this._Winter_BuildingID = value;
				}
			}
		}
	}
}
