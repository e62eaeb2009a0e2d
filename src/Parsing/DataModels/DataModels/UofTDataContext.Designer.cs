using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
namespace DataContext
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="uoftDatabase")]
	internal partial class UofTDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public UofTDataContext() : 
				base(global::UoftTimetableGenerator.DataModels.Properties.Settings.Default.uoftDatabaseConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		public UofTDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public UofTDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public UofTDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public UofTDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Activity> Activities
		{
			get
			{
				return this.GetTable<Activity>();
			}
		}
		
		public System.Data.Linq.Table<Building> Buildings
		{
			get
			{
				return this.GetTable<Building>();
			}
		}
		
		public System.Data.Linq.Table<BuildingDistance> BuildingDistances
		{
			get
			{
				return this.GetTable<BuildingDistance>();
			}
		}
		
		public System.Data.Linq.Table<Course> Courses
		{
			get
			{
				return this.GetTable<Course>();
			}
		}
		
		public System.Data.Linq.Table<Instructor> Instructors
		{
			get
			{
				return this.GetTable<Instructor>();
			}
		}
		
		public System.Data.Linq.Table<InstructorToSection> InstructorToSections
		{
			get
			{
				return this.GetTable<InstructorToSection>();
			}
		}
		
		public System.Data.Linq.Table<Section> Sections
		{
			get
			{
				return this.GetTable<Section>();
			}
		}
		
		public System.Data.Linq.Table<Session> Sessions
		{
			get
			{
				return this.GetTable<Session>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetActivitiesInfo")]
		public ISingleResult<usp_GetActivitiesInfoResult> usp_GetActivitiesInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> courseID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), courseID);
			return ((ISingleResult<usp_GetActivitiesInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetBuildingInfo")]
		public ISingleResult<usp_GetBuildingInfoResult> usp_GetBuildingInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> buildingID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), buildingID);
			return ((ISingleResult<usp_GetBuildingInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetCourseInfo")]
		public ISingleResult<usp_GetCourseInfoResult> usp_GetCourseInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string courseCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), courseCode);
			return ((ISingleResult<usp_GetCourseInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetInstructorInfo")]
		public ISingleResult<usp_GetInstructorInfoResult> usp_GetInstructorInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> instructorID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), instructorID);
			return ((ISingleResult<usp_GetInstructorInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetSectionInfo")]
		public ISingleResult<usp_GetSectionInfoResult> usp_GetSectionInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> activityID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), activityID);
			return ((ISingleResult<usp_GetSectionInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetSectionInstructors")]
		public ISingleResult<usp_GetSectionInstructorsResult> usp_GetSectionInstructors([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> sectionID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sectionID);
			return ((ISingleResult<usp_GetSectionInstructorsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetSessionInfo")]
		public ISingleResult<usp_GetSessionInfoResult> usp_GetSessionInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> sectionID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sectionID);
			return ((ISingleResult<usp_GetSessionInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetTravelTimeBetweenBuildings")]
		public ISingleResult<usp_GetTravelTimeBetweenBuildingsResult> usp_GetTravelTimeBetweenBuildings([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> buildingID1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> buildingID2)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), buildingID1, buildingID2);
			return ((ISingleResult<usp_GetTravelTimeBetweenBuildingsResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
