/*
 * Each test builds a fresh Data graph, whose constructor writes it to the database in two
 * SubmitChanges rounds. The test then reads it back in new contexts through queries, association
 * properties and the stored procedures. Every lookup filters by the keys or the random course code
 * of that Data, so rows left by earlier runs do not break the Single calls. The first test needs
 * no rows and only compares the default context's connection string with the settings value.
 */
using System;
using System.Linq;
using DataContext;
using SqlServerStandIn;
using UoftTimetableGenerator.DataModels.Properties;
using Xunit;

namespace DataModels.Tests
{
	// Runs UofTDataContext against the database that stubs/postgres.sh starts.
	public class DatabaseTests
	{
		const string Postgres = "Host=127.0.0.1;Port=5433;Database=uoftDatabase;Username=postgres";

		static UofTDataContext Open() => new UofTDataContext(new SqlServerConnection(Postgres));

		// A course with a lecture and a tutorial, a section of each, a session of the lecture's section
		// in two buildings, an instructor of that section and one of none, and the distance between the buildings.
		class Data
		{
			/// <summary>
			/// The "N" format gives 32 hex digits, and keeping ten makes each run's course code
			/// distinct with high probability, which the lookups by code rely on.
			/// </summary>
			public Course Course = new Course { CourseCode = Guid.NewGuid().ToString("N").Substring(0, 10) };
			public Activity Lecture = new Activity { ActivityType = 'L' }, Tutorial = new Activity { ActivityType = 'T' };
			public Section LectureSection = new Section(), TutorialSection = new Section();
			public Building Fall = new Building { BuildingName = "Bahen", BuildingCode = "BA" }, Winter = new Building { BuildingName = "Sidney Smith", BuildingCode = "SS" };
			public BuildingDistance Distance = new BuildingDistance { WalkingDuration = 300, TransitDuration = 240, CyclingDuration = 90, DrivingDuration = 120 };
			public Instructor Teacher = new Instructor { InstructorName = "Ada" }, Other = new Instructor { InstructorName = "Bob" };
			public Session Session = new Session();

			public Data()
			{
				Course.Activities.Add(Lecture);
				Course.Activities.Add(Tutorial);
				Lecture.Sections.Add(LectureSection);
				Tutorial.Sections.Add(TutorialSection);
				// These references put Distance into both buildings' collections, so inserting the
				// buildings below inserts it too.
				Distance.Building = Fall;
				Distance.Building1 = Winter;
				using (var db = Open())
				{
					db.Courses.InsertOnSubmit(Course);
					db.Buildings.InsertAllOnSubmit(new[] { Fall, Winter });
					db.Instructors.InsertAllOnSubmit(new[] { Teacher, Other });
					// This submit writes the generated identity keys back into the inserted
					// objects.
					db.SubmitChanges();
					// Session and InstructorToSection name their section by key alone, so they follow once it has one.
					Session.SectionID = LectureSection.SectionID;
					// Building sets Fall_BuildingID and Building1 sets Winter_BuildingID. The
					// references also attach the new Session to buildings the context already
					// tracks, so the second submit inserts it.
					Session.Building = Fall;
					Session.Building1 = Winter;
					db.InstructorToSections.InsertOnSubmit(new InstructorToSection { InstructorID = Teacher.InstructorID, SectionID = LectureSection.SectionID });
					db.SubmitChanges();
				}
			}
		}

		[Fact]
		public void DefaultContextOpensTheConnectionSetting()
		{
			using (var db = new UofTDataContext())
				Assert.Equal(Settings.Default.uoftDatabaseConnectionString1, db.Connection.ConnectionString);
		}

		[Fact]
		public void InsertedRowsGetTheirKeysAndLoadThroughAssociations()
		{
			var data = new Data();
			// A nonzero key shows that the session, reached only through its buildings, was
			// inserted.
			Assert.NotEqual(0, data.Session.SessionID);
			Assert.NotEqual(data.Lecture.ActivityID, data.Tutorial.ActivityID);
			using (var db = Open())
			{
				var course = db.Courses.Single(c => c.CourseCode == data.Course.CourseCode);
				Assert.Equal(data.Course.CourseID, course.CourseID);
				var lecture = course.Activities.Single(a => a.ActivityType == 'L');
				// Within one context a row maps to one object, so walking from section to activity
				// to course lands on the very course loaded above.
				Assert.Same(course, lecture.Sections.Single(s => s.SectionID == data.LectureSection.SectionID).Activity.Course);
				Assert.Equal('T', db.Activities.Single(a => a.CourseID == course.CourseID && a.ActivityType == 'T').ActivityType);

				var fall = db.Buildings.Single(b => b.BuildingID == data.Fall.BuildingID);
				var winter = db.Buildings.Single(b => b.BuildingID == data.Winter.BuildingID);
				Assert.Equal(data.Session.SessionID, fall.Sessions.Single().SessionID);
				Assert.Same(winter, fall.Sessions.Single().Building1);
				Assert.Same(fall, winter.Sessions1.Single().Building);
				// Fall is only the session's fall building, so its winter-side collection is
				// empty.
				Assert.Empty(fall.Sessions1);
				Assert.Same(winter, fall.BuildingDistances.Single().Building1);
				Assert.Same(fall, winter.BuildingDistances1.Single().Building);
				Assert.Equal(data.Teacher.InstructorID, db.InstructorToSections.Single(l => l.SectionID == data.LectureSection.SectionID).InstructorID);
			}
		}

		[Fact]
		public void UpdatesAndDeletesPersist()
		{
			var data = new Data();
			using (var db = Open())
			{
				db.Instructors.Single(i => i.InstructorID == data.Teacher.InstructorID).InstructorName = "Grace";
				db.Instructors.DeleteOnSubmit(db.Instructors.Single(i => i.InstructorID == data.Other.InstructorID));
				db.SubmitChanges();
			}
			// A new context has no cached objects, so these reads show what was stored.
			using (var db = Open())
			{
				Assert.Equal("Grace", db.Instructors.Single(i => i.InstructorID == data.Teacher.InstructorID).InstructorName);
				Assert.False(db.Instructors.Any(i => i.InstructorID == data.Other.InstructorID));
			}
		}

		[Fact]
		public void StoredProceduresReturnTheRowsOfTheirKey()
		{
			var data = new Data();
			using (var db = Open())
			{
				Assert.Equal(data.Course.CourseID, db.usp_GetCourseInfo(data.Course.CourseCode).Single().CourseID);
				// ActivityType is nullable in the procedure result, hence .Value, and sorting
				// makes the check independent of row order.
				Assert.Equal(new[] { 'L', 'T' }, db.usp_GetActivitiesInfo(data.Course.CourseID).Select(a => a.ActivityType.Value).OrderBy(t => t));
				Assert.Equal(data.TutorialSection.SectionID, db.usp_GetSectionInfo(data.Tutorial.ActivityID).Single().SectionID);
				var session = db.usp_GetSessionInfo(data.LectureSection.SectionID).Single();
				Assert.Equal(new int?[] { data.Fall.BuildingID, data.Winter.BuildingID }, new[] { session.Fall_BuildingID, session.Winter_BuildingID });
				Assert.Equal("Ada", db.usp_GetSectionInstructors(data.LectureSection.SectionID).Single().InstructorName);
				// The tutorial section has no instructor link, so the procedure returns no rows
				// rather than failing.
				Assert.Empty(db.usp_GetSectionInstructors(data.TutorialSection.SectionID));
				Assert.Equal("Bob", db.usp_GetInstructorInfo(data.Other.InstructorID).Single().InstructorName);
				Assert.Equal("SS", db.usp_GetBuildingInfo(data.Winter.BuildingID).Single().BuildingCode);
				Assert.Equal(90, db.usp_GetTravelTimeBetweenBuildings(data.Fall.BuildingID, data.Winter.BuildingID).Single().CyclingDuration);
			}
		}

		[Fact]
		public void TravelTimeIsFoundInEitherOrderAndAnUnknownCourseGivesNothing()
		{
			var data = new Data();
			using (var db = Open())
			{
				// The only distance row runs from Fall to Winter, yet the reversed arguments still
				// return it with the walking time of 300 set in Data.
				Assert.Equal(300, db.usp_GetTravelTimeBetweenBuildings(data.Winter.BuildingID, data.Fall.BuildingID).Single().WalkingDuration);
				// This code contains letters that are not hex digits, so no generated course code
				// can match it.
				Assert.Empty(db.usp_GetCourseInfo("NONE000"));
			}
		}
	}
}
