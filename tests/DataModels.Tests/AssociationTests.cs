/*
 * Checks in memory, with no database, that setting a reference, adding to a collection or changing
 * a key keeps entity objects, their collections and their foreign keys consistent.
 */
using System.Data.Linq;
using DataContext;
using Xunit;

namespace DataModels.Tests
{
	// The entity classes keep both ends of an association in step in memory.
	public class AssociationTests
	{
		[Fact]
		public void SettingActivityCourseMovesItBetweenCourses()
		{
			var first = new Course { CourseID = 1 };
			var second = new Course { CourseID = 2 };
			// The initializer's Course setter adds the activity to first.Activities and copies
			// CourseID 1 into the activity.
			var activity = new Activity { Course = first };
			Assert.Contains(activity, first.Activities);
			Assert.Equal(1, activity.CourseID);

			activity.Course = second;
			Assert.DoesNotContain(activity, first.Activities);
			Assert.Contains(activity, second.Activities);
			Assert.Equal(2, activity.CourseID);
		}

		[Fact]
		public void AddingToACollectionSetsTheReferenceAndKey()
		{
			var activity = new Activity { ActivityID = 3 };
			var section = new Section();
			activity.Sections.Add(section);
			Assert.Same(activity, section.Activity);
			Assert.Equal(3, section.ActivityID);

			var building = new Building { BuildingID = 4 };
			var distance = new BuildingDistance();
			var session = new Session();
			// Each numbered collection pairs with the numbered reference. BuildingDistances1 sets
			// Building1 and BuildingID2, and Sessions1 sets Building1 and Winter_BuildingID.
			// Fall_BuildingID and the unnumbered collections stay untouched.
			building.BuildingDistances1.Add(distance);
			building.Sessions1.Add(session);
			Assert.Same(building, distance.Building1);
			Assert.Equal(4, distance.BuildingID2);
			Assert.Same(building, session.Building1);
			Assert.Equal(4, session.Winter_BuildingID);
			Assert.Null(session.Fall_BuildingID);
			Assert.Empty(building.Sessions);
			Assert.Empty(building.BuildingDistances);
		}

		[Fact]
		public void ChangingTheKeyOfAnAssignedReferenceThrows()
		{
			var activity = new Activity { Course = new Course { CourseID = 1 } };
			// Once Course is set, the key can change only through the reference, so assigning
			// CourseID directly throws.
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => activity.CourseID = 2);
		}
	}
}
