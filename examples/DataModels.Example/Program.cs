/*
 * Checks the argument count, builds the objects in memory, queues them on a UofTDataContext and
 * writes them in one SubmitChanges, then prints what three stored procedures return. The procedure
 * calls come after SubmitChanges because two of them are passed IDs that exist only once the rows
 * are inserted. The exit code is 2 for bad usage and 0 otherwise.
 */
using System;
using System.Linq;
using DataContext;
using SqlServerStandIn;

namespace DataModels.Example
{
	// Stores a course with one lecture and two buildings with the travel times between them,
	// then reads them back through UofTDataContext's stored procedures.
	static class Program
	{
		static int Main(string[] args)
		{
			// Any count but one, including no arguments at all, prints the usage line and stops
			// before the database is touched.
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: mono DataModels.Example.exe COURSE_CODE   (with the database of stubs/postgres.sh running)");
				return 2;
			}
			var course = new Course { CourseCode = args[0] };
			course.Activities.Add(new Activity { ActivityType = 'L' });
			var bahen = new Building { BuildingName = "Bahen Centre", BuildingCode = "BA" };
			var robarts = new Building { BuildingName = "Robarts Library", BuildingCode = "RL" };
			new BuildingDistance { Building = bahen, Building1 = robarts, WalkingDuration = 540, TransitDuration = 480, CyclingDuration = 180, DrivingDuration = 300 };
			// The context is handed a SqlServerConnection, which sends the SQL that LINQ to SQL
			// writes to a PostgreSQL server through Npgsql, so no SQL Server is needed.
			using (var db = new UofTDataContext(new SqlServerConnection("Host=127.0.0.1;Port=5433;Database=uoftDatabase;Username=postgres")))
			{
				db.Courses.InsertOnSubmit(course);
				db.Buildings.InsertAllOnSubmit(new[] { bahen, robarts });
				// The inserts only run here, and course.CourseID gets its database value only
				// here. Before this call it is still 0.
				db.SubmitChanges();

				foreach (var found in db.usp_GetCourseInfo(args[0]))
					Console.WriteLine("course {0}: {1}", found.CourseID, found.CourseCode);
				// course.CourseID is read after SubmitChanges because AutoSync.OnInsert on Course
				// copies the generated identity back into it. Moving this loop above the submit
				// would query course 0.
				foreach (var activity in db.usp_GetActivitiesInfo(course.CourseID))
					Console.WriteLine("activity {0} of course {1}: type {2}", activity.ActivityID, activity.CourseID, activity.ActivityType);
				foreach (var time in db.usp_GetTravelTimeBetweenBuildings(robarts.BuildingID, bahen.BuildingID))
					Console.WriteLine("{0} to {1}: walking {2}, transit {3}, cycling {4}, driving {5}", bahen.BuildingName, robarts.BuildingName,
						time.WalkingDuration, time.TransitDuration, time.CyclingDuration, time.DrivingDuration);
			}
			return 0;
		}
	}
}
