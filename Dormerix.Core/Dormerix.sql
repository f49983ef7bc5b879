-- Dormerix database, in plain SQL that SQLite runs (through the SQL Server stand-in, stubs/SqlServer).
-- Guids are 16-byte blobs; a database-generated Guid key defaults to randomblob(16).

-- Schedule E: the amount due per monthly income and number of children (Repository/ScheduleE.cs).
CREATE TABLE ScheduleE (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    MonthlyIncome INT NOT NULL,
    NumberChildren INT NOT NULL,
    Amount INT NOT NULL,
    EffectiveDate SMALLDATETIME NOT NULL,
    ModifiedDate SMALLDATETIME NOT NULL,
    ModifiedBy VARCHAR(50) NOT NULL
);

-- aspnet_* tables (membership stand-in): users, roles and profile values of the Membership, Role and Profile
-- stand-in providers (stubs/Membership), named as SecurityDataContext maps them. Times are UTC.
CREATE TABLE aspnet_Applications (
    ApplicationName NVARCHAR(256) NOT NULL,
    LoweredApplicationName NVARCHAR(256) NOT NULL UNIQUE,
    ApplicationId UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    Description NVARCHAR(256) NULL
);

CREATE TABLE aspnet_Users (
    ApplicationId UNIQUEIDENTIFIER NOT NULL REFERENCES aspnet_Applications (ApplicationId),
    UserId UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    UserName NVARCHAR(256) NOT NULL,
    LoweredUserName NVARCHAR(256) NOT NULL,
    MobileAlias NVARCHAR(16) NULL,
    IsAnonymous BIT NOT NULL DEFAULT 0,
    LastActivityDate DATETIME NOT NULL,
    FirstName NVARCHAR(50) NULL,
    MiddleName NVARCHAR(50) NULL,
    LastName NVARCHAR(50) NULL,
    UNIQUE (ApplicationId, LoweredUserName)
);

CREATE TABLE aspnet_Membership (
    ApplicationId UNIQUEIDENTIFIER NOT NULL REFERENCES aspnet_Applications (ApplicationId),
    UserId UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES aspnet_Users (UserId),
    Password NVARCHAR(128) NOT NULL,
    PasswordFormat INT NOT NULL DEFAULT 0,
    PasswordSalt NVARCHAR(128) NOT NULL,
    MobilePIN NVARCHAR(16) NULL,
    Email NVARCHAR(256) NULL,
    LoweredEmail NVARCHAR(256) NULL,
    PasswordQuestion NVARCHAR(256) NULL,
    PasswordAnswer NVARCHAR(128) NULL,
    IsApproved BIT NOT NULL,
    IsLockedOut BIT NOT NULL,
    CreateDate DATETIME NOT NULL,
    LastLoginDate DATETIME NOT NULL,
    LastPasswordChangedDate DATETIME NOT NULL,
    LastLockoutDate DATETIME NOT NULL,
    FailedPasswordAttemptCount INT NOT NULL,
    FailedPasswordAttemptWindowStart DATETIME NOT NULL,
    FailedPasswordAnswerAttemptCount INT NOT NULL,
    FailedPasswordAnswerAttemptWindowStart DATETIME NOT NULL,
    Comment NTEXT NULL
);

CREATE TABLE aspnet_Roles (
    ApplicationId UNIQUEIDENTIFIER NOT NULL REFERENCES aspnet_Applications (ApplicationId),
    RoleId UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    RoleName NVARCHAR(256) NOT NULL,
    LoweredRoleName NVARCHAR(256) NOT NULL,
    Description NVARCHAR(256) NULL,
    UNIQUE (ApplicationId, LoweredRoleName)
);

CREATE TABLE aspnet_UsersInRoles (
    UserId UNIQUEIDENTIFIER NOT NULL REFERENCES aspnet_Users (UserId),
    RoleId UNIQUEIDENTIFIER NOT NULL REFERENCES aspnet_Roles (RoleId),
    PRIMARY KEY (UserId, RoleId)
);

CREATE TABLE aspnet_Profile (
    UserId UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES aspnet_Users (UserId),
    PropertyNames NTEXT NOT NULL,
    PropertyValuesString NTEXT NOT NULL,
    PropertyValuesBinary IMAGE NOT NULL,
    LastUpdatedDate DATETIME NOT NULL
);

-- The application of the providers' applicationName, and the roles that the code checks.
INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName) VALUES ('Dormerix', 'dormerix');
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'Administrator', 'administrator' FROM aspnet_Applications WHERE LoweredApplicationName = 'dormerix';
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'LocalAdmin', 'localadmin' FROM aspnet_Applications WHERE LoweredApplicationName = 'dormerix';
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'Edit', 'edit' FROM aspnet_Applications WHERE LoweredApplicationName = 'dormerix';
