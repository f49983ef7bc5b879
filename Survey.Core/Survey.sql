-- Survey database, in plain SQL that SQLite runs (through the SQL Server stand-in, stubs/SqlServer).
-- The tables and columns are those that the LINQ to SQL entities name (src/T4/*.cs).
-- Guids are 16-byte blobs; a database-generated Guid key defaults to randomblob(16).

CREATE TABLE EvaluationType (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    Code NVARCHAR(50) NOT NULL,
    Description NVARCHAR(500),
    Bias DECIMAL(18,4) NOT NULL DEFAULT 0,
    Correlation DECIMAL(18,4) NOT NULL DEFAULT 0,
    ModifiedDate DATETIME NOT NULL,
    ModifiedBy NVARCHAR(256)
);

CREATE TABLE Evaluation (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    Code NVARCHAR(50) NOT NULL,
    Description NVARCHAR(500),
    EvaluationTypeId UNIQUEIDENTIFIER NOT NULL,
    IsEditable BIT NOT NULL DEFAULT 0,
    Release DECIMAL(18,4) NOT NULL DEFAULT 0,
    Version DECIMAL(18,4) NOT NULL DEFAULT 0,
    ReplacesEvaluationId UNIQUEIDENTIFIER,
    ModifiedDate DATETIME NOT NULL,
    ModifiedBy NVARCHAR(256)
);

-- A section (tab) of the criteria.
CREATE TABLE CriterionType (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    Code NVARCHAR(50) NOT NULL,
    Description NVARCHAR(500),
    EvaluationTypeId UNIQUEIDENTIFIER NOT NULL,
    ForceCompletionBeforeContinuation BIT NOT NULL DEFAULT 0,
    ModifiedDate DATETIME NOT NULL,
    ModifiedBy NVARCHAR(256)
);

-- Code is a name of the ResponseTypeCode enum (Survey.Core.Domain.Model), case included.
CREATE TABLE ResponseType (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    Code NVARCHAR(50) NOT NULL,
    Description NVARCHAR(500)
);

CREATE TABLE Jurisdiction (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    Code NVARCHAR(50) NOT NULL,
    Description NVARCHAR(500),
    IsReadOnly BIT NOT NULL DEFAULT 0
);

CREATE TABLE UserJurisdiction (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    UserId UNIQUEIDENTIFIER NOT NULL,
    JurisdictionId UNIQUEIDENTIFIER NOT NULL
);

-- A question of an evaluation. GoverningResponse holds the ids of the governing criterion's
-- responses that hide this one, comma-separated.
CREATE TABLE Criterion (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    EvaluationId UNIQUEIDENTIFIER NOT NULL,
    CriterionTypeId UNIQUEIDENTIFIER NOT NULL,
    ResponseTypeId UNIQUEIDENTIFIER NOT NULL,
    Code NVARCHAR(50) NOT NULL,
    Description NVARCHAR(1000),
    Ordinal INT NOT NULL DEFAULT 0,
    Elaboration NVARCHAR(1000),
    HelpLink NVARCHAR(500),
    SpecialInstructions NVARCHAR(1000),
    IsRequired BIT NOT NULL DEFAULT 0,
    IsBranching BIT NOT NULL DEFAULT 0,
    MinValue DECIMAL(18,4) NOT NULL DEFAULT 0,
    MaxValue DECIMAL(18,4) NOT NULL DEFAULT 0,
    ValueType NVARCHAR(50),
    GovernedBy NVARCHAR(50),
    GoverningResponse NVARCHAR(1000),
    SecondarySurvey UNIQUEIDENTIFIER,
    ParentCriterionId UNIQUEIDENTIFIER,
    ModifiedDate DATETIME NOT NULL,
    ModifiedBy NVARCHAR(256)
);

-- An answer option of a criterion; Tuple orders the options.
CREATE TABLE Response (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    CriterionId UNIQUEIDENTIFIER NOT NULL,
    Code NVARCHAR(50) NOT NULL,
    Description NVARCHAR(500),
    Tuple INT NOT NULL DEFAULT 0,
    Points INT NOT NULL DEFAULT 0,
    DisablesCriterion BIT NOT NULL DEFAULT 0,
    IsSecondaryResponse BIT NOT NULL DEFAULT 0,
    RequiresElaboration BIT NOT NULL DEFAULT 0,
    RequiresAdditionalResponse BIT NOT NULL DEFAULT 0,
    RequiresAdditionalSurvey BIT NOT NULL DEFAULT 0,
    ModifiedDate DATETIME NOT NULL,
    ModifiedBy NVARCHAR(256)
);

-- A case: one participant's answers to one evaluation.
CREATE TABLE ParticipantEvaluation (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    EvaluationId UNIQUEIDENTIFIER NOT NULL,
    JurisdictionId UNIQUEIDENTIFIER NOT NULL,
    EvaluatorId UNIQUEIDENTIFIER NOT NULL,
    ParticipantId UNIQUEIDENTIFIER NOT NULL,
    ParticipantName NVARCHAR(256),
    SupervisorName NVARCHAR(256),
    CaseId INT NOT NULL,
    CaseOpeningDate DATETIME,
    ReviewPeriodStart DATETIME NOT NULL,
    ReviewPeriodEnd DATETIME NOT NULL,
    FinalSubmissionDate DATETIME,
    IsSample BIT NOT NULL DEFAULT 0,
    CompletedResponses INT NOT NULL DEFAULT 0,
    IsCompleted BIT NOT NULL DEFAULT 0,
    ModifiedDate DATETIME NOT NULL,
    ModifiedBy NVARCHAR(256)
);

CREATE TABLE ParticipantResponse (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    ParticipantEvaluationId UNIQUEIDENTIFIER NOT NULL,
    CriterionId UNIQUEIDENTIFIER NOT NULL,
    CriterionCode NVARCHAR(50),
    ResponseId UNIQUEIDENTIFIER,
    ResponseTypeId UNIQUEIDENTIFIER NOT NULL,
    Points INT NOT NULL DEFAULT 0,
    IsAnswered BIT NOT NULL DEFAULT 0,
    IsCriterionBranchHidden BIT NOT NULL DEFAULT 0,
    Explanation NVARCHAR(1000),
    TextualResponse NVARCHAR(1000),
    DecimalResponse DECIMAL(18,4),
    BooleanResponse BIT,
    IntegerResponse INT,
    ModifiedBy NVARCHAR(256)
);

-- The answers of submitted cases, with the criterion and response as they were.
CREATE TABLE SurveyHistorical (
    Id UNIQUEIDENTIFIER NOT NULL PRIMARY KEY DEFAULT (randomblob(16)),
    ParticipantEvaluationId UNIQUEIDENTIFIER NOT NULL,
    CriterionId UNIQUEIDENTIFIER NOT NULL,
    CriterionCode NVARCHAR(50),
    CriterionDescription NVARCHAR(1000),
    Ordinal INT NOT NULL DEFAULT 0,
    ResponseId UNIQUEIDENTIFIER NOT NULL,
    ResponseCode NVARCHAR(50)
);

-- Seed rows: what no screen creates. The fixed ids read the same in either byte order of a Guid:
-- evaluation type 00000000-0000-0000-0000-000000000001 (the EvaluationTypeId app setting),
-- criterion type ...000011 and jurisdiction ...000021.
INSERT INTO EvaluationType (Id, Code, Description, ModifiedDate, ModifiedBy)
    VALUES (X'00000000000000000000000000000001', 'Standard', 'Standard evaluation', '2010-01-01 00:00:00', 'setup');
INSERT INTO CriterionType (Id, Code, Description, EvaluationTypeId, ModifiedDate, ModifiedBy)
    VALUES (X'00000000000000000000000000000011', 'General', 'General questions', X'00000000000000000000000000000001', '2010-01-01 00:00:00', 'setup');
INSERT INTO Jurisdiction (Id, Code, Description) VALUES (X'00000000000000000000000000000021', 'Central', 'Central office');
INSERT INTO ResponseType (Code, Description) VALUES
    ('Boolean', 'Yes or no'), ('Checkcolumns', 'Check columns'), ('DecimalNumbers', 'Decimal number'),
    ('Dropdown', 'Drop-down list'), ('FromList', 'Choice from a list'), ('list_of_integers', 'List of whole numbers'),
    ('MultipleQualitative', 'Several texts'), ('MultipleSelectionChecklist', 'Checklist'), ('Multiplier', 'Multiplier'),
    ('PlainText', 'Text'), ('Remarks', 'Remarks'), ('Survey', 'Follow-up survey'), ('WholeNumber', 'Whole number');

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
