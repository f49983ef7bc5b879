-- The Survey schema's section (004_SurveyCoreT4/Survey.sql), kept here until that file exists.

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
INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName) VALUES ('Survey', 'survey');
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'Administrator', 'administrator' FROM aspnet_Applications WHERE LoweredApplicationName = 'survey';
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'LocalAdmin', 'localadmin' FROM aspnet_Applications WHERE LoweredApplicationName = 'survey';
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'Local_User', 'local_user' FROM aspnet_Applications WHERE LoweredApplicationName = 'survey';
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'Author', 'author' FROM aspnet_Applications WHERE LoweredApplicationName = 'survey';
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'ViewSurveysForAll', 'viewsurveysforall' FROM aspnet_Applications WHERE LoweredApplicationName = 'survey';
INSERT INTO aspnet_Roles (ApplicationId, RoleName, LoweredRoleName)
    SELECT ApplicationId, 'ViewSurveysForJurisdiction', 'viewsurveysforjurisdiction' FROM aspnet_Applications WHERE LoweredApplicationName = 'survey';
