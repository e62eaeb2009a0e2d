-- uoftDatabase, the database that UofTDataContext maps, in PostgreSQL's dialect.
-- The stored procedures are functions; stubs/SqlServerStandIn calls them in place of EXEC.
CREATE SCHEMA dbo;

CREATE TABLE dbo."Building" (
	"BuildingID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"BuildingName" text,
	"BuildingCode" varchar(2),
	"Address" text,
	"Latitude" float8,
	"Longitude" float8
);

CREATE TABLE dbo."BuildingDistances" (
	"BuildingDistanceID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"BuildingID1" int NOT NULL REFERENCES dbo."Building",
	"BuildingID2" int NOT NULL REFERENCES dbo."Building",
	"WalkingDuration" float8,
	"WalkingDistance" float8,
	"TransitDuration" float8,
	"TransitDistance" float8,
	"CyclingDuration" float8,
	"CyclingDistance" float8,
	"DrivingDuration" float8,
	"DrivingDistance" float8
);

CREATE TABLE dbo."Course" (
	"CourseID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"CourseCode" varchar(10)
);

CREATE TABLE dbo."Activity" (
	"ActivityID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"CourseID" int NOT NULL REFERENCES dbo."Course",
	"ActivityType" char(1)
);

CREATE TABLE dbo."Section" (
	"SectionID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"ActivityID" int NOT NULL REFERENCES dbo."Activity"
);

CREATE TABLE dbo."Session" (
	"SessionID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"SectionID" int NOT NULL REFERENCES dbo."Section",
	"Fall_BuildingID" int REFERENCES dbo."Building",
	"Winter_BuildingID" int REFERENCES dbo."Building"
);

CREATE TABLE dbo."Instructor" (
	"InstructorID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"InstructorName" text
);

CREATE TABLE dbo."InstructorToSection" (
	"InstructorToSectionID" int GENERATED ALWAYS AS IDENTITY PRIMARY KEY,
	"InstructorID" int NOT NULL REFERENCES dbo."Instructor",
	"SectionID" int NOT NULL REFERENCES dbo."Section"
);

CREATE FUNCTION dbo."usp_GetCourseInfo"("courseCode" text) RETURNS SETOF dbo."Course" LANGUAGE sql
AS $$ SELECT * FROM dbo."Course" WHERE "CourseCode" = "courseCode" $$;

CREATE FUNCTION dbo."usp_GetActivitiesInfo"("courseID" int) RETURNS SETOF dbo."Activity" LANGUAGE sql
AS $$ SELECT * FROM dbo."Activity" WHERE "CourseID" = "courseID" $$;

CREATE FUNCTION dbo."usp_GetSectionInfo"("activityID" int) RETURNS SETOF dbo."Section" LANGUAGE sql
AS $$ SELECT * FROM dbo."Section" WHERE "ActivityID" = "activityID" $$;

CREATE FUNCTION dbo."usp_GetSessionInfo"("sectionID" int) RETURNS SETOF dbo."Session" LANGUAGE sql
AS $$ SELECT * FROM dbo."Session" WHERE "SectionID" = "sectionID" $$;

CREATE FUNCTION dbo."usp_GetSectionInstructors"("sectionID" int) RETURNS SETOF dbo."Instructor" LANGUAGE sql
AS $$ SELECT i.* FROM dbo."Instructor" i JOIN dbo."InstructorToSection" s ON s."InstructorID" = i."InstructorID" WHERE s."SectionID" = "sectionID" $$;

CREATE FUNCTION dbo."usp_GetInstructorInfo"("instructorID" int) RETURNS SETOF dbo."Instructor" LANGUAGE sql
AS $$ SELECT * FROM dbo."Instructor" WHERE "InstructorID" = "instructorID" $$;

CREATE FUNCTION dbo."usp_GetBuildingInfo"("buildingID" int) RETURNS SETOF dbo."Building" LANGUAGE sql
AS $$ SELECT * FROM dbo."Building" WHERE "BuildingID" = "buildingID" $$;

CREATE FUNCTION dbo."usp_GetTravelTimeBetweenBuildings"("buildingID1" int, "buildingID2" int)
RETURNS TABLE ("WalkingDuration" float8, "TransitDuration" float8, "CyclingDuration" float8, "DrivingDuration" float8) LANGUAGE sql
AS $$ SELECT d."WalkingDuration", d."TransitDuration", d."CyclingDuration", d."DrivingDuration" FROM dbo."BuildingDistances" d
	WHERE (d."BuildingID1", d."BuildingID2") IN (("buildingID1", "buildingID2"), ("buildingID2", "buildingID1")) $$;
