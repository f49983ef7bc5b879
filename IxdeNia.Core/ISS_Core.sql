-- ISS_Core database, in plain SQL that SQLite runs (through the SQL Server stand-in, stubs/SqlServer).
-- Guids are 16-byte blobs.

-- Classrooms of a school (Repository/Classroom.cs); Id is the identity key, Guid the domain's Id.
CREATE TABLE Classroom (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Guid UNIQUEIDENTIFIER NOT NULL,
    SchoolId INT NOT NULL,
    SchoolGuid UNIQUEIDENTIFIER NOT NULL,
    Code NVARCHAR(50) NOT NULL,
    Size SMALLINT NOT NULL,
    VideoAccess BIT NOT NULL,
    InternetAccess BIT NOT NULL,
    BroadbandAccess BIT NOT NULL,
    Computers SMALLINT NOT NULL,
    ComputersWithInternet SMALLINT NOT NULL,
    MaintenanceBacklog SMALLINT,
    ModifiedDate SMALLDATETIME NOT NULL,
    ModifiedBy NVARCHAR(256) NOT NULL,
    Description NVARCHAR(500)
);
