CREATE TABLE ScheduleEvents (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Subject nvarchar,
    StartTime datetime,
    EndTime datetime,
    AllDay bit,
    Recurrence bit,
    RecurrenceRule nvarchar,
    StartTimeZone nvarchar,
    EndTimeZone nvarchar,
    Categorize nvarchar,
    StaffId integer NOT NULL
);
