-- Schema and seed data of Playback.dbs (SQLite).
-- Ids are INTEGER PRIMARY KEY columns (SQLite assigns them on insert), except FilterId: the program
-- holds it in an int, and SQLite reports an INTEGER PRIMARY KEY column as a 64-bit value, so
-- FilterId is an int column computed from the row number that SQLite assigns.
-- Foreign keys are declared for the model; SQLite does not enforce them unless asked, so the
-- triggers at the end delete a filter's marks, and a mark's profile links, with it.

CREATE TABLE Filter (
    FilterRowId INTEGER PRIMARY KEY AUTOINCREMENT,
    FilterId int GENERATED ALWAYS AS (FilterRowId) VIRTUAL,
    FilterName nvarchar,
    MovieName nvarchar,
    MovieDescription nvarchar,
    DiscLabel nvarchar,
    PlaylistName nvarchar,
    FilterCreator nvarchar,
    FilterIdentifier uniqueidentifier NOT NULL,
    CreationDate datetime NOT NULL,
    ModifiedDate datetime NOT NULL,
    DownloadDate datetime,
    UploadDate datetime
);

CREATE UNIQUE INDEX FilterFilterId ON Filter (FilterId);

CREATE TABLE FilterMark (
    FilterMarkId INTEGER PRIMARY KEY AUTOINCREMENT,
    FilterId int NOT NULL REFERENCES Filter (FilterId),
    CategoryId integer NOT NULL,
    Intensity integer NOT NULL,
    Description nvarchar,
    StartTime decimal NOT NULL,
    EndTime decimal NOT NULL,
    StartTimeStr nvarchar,
    EndTimeStr nvarchar,
    FilterAction nvarchar,
    FilterMarkIdentifier uniqueidentifier NOT NULL
);

CREATE TABLE Profile (
    ProfileId INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar,
    Month integer NOT NULL,
    Year integer NOT NULL
);

CREATE TABLE ProfileFilterMark (
    ProfileFilterMarkId INTEGER PRIMARY KEY AUTOINCREMENT,
    ProfileId integer NOT NULL REFERENCES Profile (ProfileId),
    FilterMarkId integer NOT NULL REFERENCES FilterMark (FilterMarkId),
    Enabled bit NOT NULL DEFAULT 1
);

CREATE TABLE FilterMarkCategory (
    FilterMarkCategoryId INTEGER PRIMARY KEY AUTOINCREMENT,
    CategoryName nvarchar,
    SortNumber integer NOT NULL
);

CREATE TABLE FilterMarkIntensity (
    FilterMarkIntensityId INTEGER PRIMARY KEY AUTOINCREMENT,
    FilterMarkCategoryId integer NOT NULL REFERENCES FilterMarkCategory (FilterMarkCategoryId),
    IntensityNumber integer NOT NULL,
    IntensityDescription nvarchar
);

CREATE TABLE ProfileIntensity (
    ProfileIntensityId INTEGER PRIMARY KEY AUTOINCREMENT,
    ProfileId integer NOT NULL REFERENCES Profile (ProfileId),
    FilterMarkIntensityId integer NOT NULL REFERENCES FilterMarkIntensity (FilterMarkIntensityId)
);

CREATE TABLE ApplicationSetting (
    ApplicationSettingId INTEGER PRIMARY KEY AUTOINCREMENT,
    DefaultSeconds integer NOT NULL DEFAULT 5,
    HideLanguageDescriptions bit NOT NULL DEFAULT 0,
    AutoBackup bit,
    AskedAboutBackup bit,
    WebUserAccountName nvarchar,
    WebLicenseId nvarchar
);

-- Default profile level by age; a row with CategoryOverride set applies to that category only.
CREATE TABLE DefaultLevel (
    DefaultLevelId INTEGER PRIMARY KEY AUTOINCREMENT,
    AgeStart integer NOT NULL,
    AgeEnd integer NOT NULL,
    DefaultIntensity integer NOT NULL,
    CategoryOverride integer
);

CREATE TRIGGER FilterDeleted AFTER DELETE ON Filter
BEGIN
    DELETE FROM FilterMark WHERE FilterId = old.FilterId;
END;

CREATE TRIGGER FilterMarkDeleted AFTER DELETE ON FilterMark
BEGIN
    DELETE FROM ProfileFilterMark WHERE FilterMarkId = old.FilterMarkId;
END;

INSERT INTO FilterMarkCategory (FilterMarkCategoryId, CategoryName, SortNumber) VALUES (1, 'Language', 1);
INSERT INTO FilterMarkCategory (FilterMarkCategoryId, CategoryName, SortNumber) VALUES (2, 'Violence', 2);
INSERT INTO FilterMarkCategory (FilterMarkCategoryId, CategoryName, SortNumber) VALUES (3, 'Sex and Nudity', 3);
INSERT INTO FilterMarkCategory (FilterMarkCategoryId, CategoryName, SortNumber) VALUES (4, 'Other', 4);

INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (1, 1, 'Mild');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (1, 2, 'Moderate');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (1, 3, 'Strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (1, 4, 'Very strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (1, 5, 'Extreme');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (2, 1, 'Mild');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (2, 2, 'Moderate');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (2, 3, 'Strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (2, 4, 'Very strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (2, 5, 'Extreme');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (3, 1, 'Mild');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (3, 2, 'Moderate');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (3, 3, 'Strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (3, 4, 'Very strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (3, 5, 'Extreme');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (4, 1, 'Mild');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (4, 2, 'Moderate');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (4, 3, 'Strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (4, 4, 'Very strong');
INSERT INTO FilterMarkIntensity (FilterMarkCategoryId, IntensityNumber, IntensityDescription) VALUES (4, 5, 'Extreme');

INSERT INTO DefaultLevel (AgeStart, AgeEnd, DefaultIntensity, CategoryOverride) VALUES (0, 7, 1, NULL);
INSERT INTO DefaultLevel (AgeStart, AgeEnd, DefaultIntensity, CategoryOverride) VALUES (8, 12, 2, NULL);
INSERT INTO DefaultLevel (AgeStart, AgeEnd, DefaultIntensity, CategoryOverride) VALUES (13, 17, 3, NULL);
INSERT INTO DefaultLevel (AgeStart, AgeEnd, DefaultIntensity, CategoryOverride) VALUES (18, 120, 4, NULL);
