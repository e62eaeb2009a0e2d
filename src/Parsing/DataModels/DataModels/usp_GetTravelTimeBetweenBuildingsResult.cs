/*
 * Holds one row returned by the usp_GetTravelTimeBetweenBuildings procedure: four nullable
 * durations and nothing identifying the buildings. A caller has to keep track of which pair it
 * asked for, as Program does by printing its own building names beside each row. Setters only
 * store the value, skipping an equal one.
 */
using System;
using System.Data.Linq.Mapping;

namespace DataContext
{
	public partial class usp_GetTravelTimeBetweenBuildingsResult
	{
		
		/// <summary>
		/// Float and nullable, so a NULL column gives null. Program then prints empty text for that
		/// mode.
		/// </summary>
		private System.Nullable<double> _WalkingDuration;
		
		private System.Nullable<double> _TransitDuration;
		
		private System.Nullable<double> _CyclingDuration;
		
		private System.Nullable<double> _DrivingDuration;
		
		/// <summary>
		/// The result types have no constructor work; the properties start as null until the
		/// columns are written.
		/// </summary>
		public usp_GetTravelTimeBetweenBuildingsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WalkingDuration", DbType="Float")]
		public System.Nullable<double> WalkingDuration
		{
			get
			{
				return this._WalkingDuration;
			}
			set
			{
				if ((this._WalkingDuration != value))
				{
					this._WalkingDuration = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransitDuration", DbType="Float")]
		public System.Nullable<double> TransitDuration
		{
			get
			{
				return this._TransitDuration;
			}
			set
			{
				if ((this._TransitDuration != value))
				{
					this._TransitDuration = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CyclingDuration", DbType="Float")]
		public System.Nullable<double> CyclingDuration
		{
			get
			{
				return this._CyclingDuration;
			}
			set
			{
				if ((this._CyclingDuration != value))
				{
					this._CyclingDuration = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrivingDuration", DbType="Float")]
		public System.Nullable<double> DrivingDuration
		{
			get
			{
				return this._DrivingDuration;
			}
			set
			{
				if ((this._DrivingDuration != value))
				{
					this._DrivingDuration = value;
				}
			}
		}
	}
}
