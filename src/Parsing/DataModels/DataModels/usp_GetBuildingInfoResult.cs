/*
 * Holds one row returned by the usp_GetBuildingInfo procedure: the building's ID, name, code,
 * address and coordinates. These are plain properties with no change events or associations, so
 * editing a row here changes nothing in the database. Each setter skips an equal value and
 * otherwise just stores it.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataContext
{
	public partial class usp_GetBuildingInfoResult
	{
		
		private int _BuildingID;
		
		private string _BuildingName;
		
		/// <summary>
		/// NVarChar(2), so the two-letter codes Program uses, "BA" and "RL", fit exactly.
		/// </summary>
		private string _BuildingCode;
		
		private string _Address;
		
		/// <summary>
		/// Null when the row's Float column is NULL. Latitude and Longitude can each be null on
		/// their own.
		/// </summary>
		private System.Nullable<double> _Latitude;
		
		private System.Nullable<double> _Longitude;
		
		public usp_GetBuildingInfoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingID", DbType="Int NOT NULL")]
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
					this._BuildingID = value;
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
				if ((this._BuildingName != value))
				{
					this._BuildingName = value;
				}
			}
		}
		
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
					this._BuildingCode = value;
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
					this._Address = value;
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
				// The lifted != treats NaN as unequal to itself, so assigning NaN always writes,
				// while null over null is skipped.
				if ((this._Latitude != value))
				{
					this._Latitude = value;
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
					this._Longitude = value;
				}
			}
		}
	}
}
