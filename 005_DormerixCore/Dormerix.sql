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
