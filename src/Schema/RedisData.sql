-- The main database in MariaDB's dialect (SQL Server where the program was deployed): one table
-- per entity set of RedisEntity, the plain tables that the stored procedures need besides them,
-- and the seven stored procedures that RedisEntity's function imports call.
CREATE TABLE tbl_CenterDetails (
    CenterID VARCHAR(255) NOT NULL,
    CenterName VARCHAR(255) NOT NULL,
    DivisionName VARCHAR(255),
    CenterLocation VARCHAR(255),
    CenterType TINYINT UNSIGNED NOT NULL,
    CenterCode VARCHAR(255) NOT NULL,
    CommStartDt DATETIME,
    CommEndDt DATETIME,
    CommNextStartDt DATETIME,
    CommNextEndDt DATETIME,
    EmailID VARCHAR(255),
    AFlag TINYINT UNSIGNED NOT NULL,
    CreatedBy VARCHAR(255),
    CreatedDate DATETIME,
    StreamFlag TINYINT UNSIGNED,
    DirectorName VARCHAR(255),
    Individual_Firm_Name VARCHAR(255),
    KeyName VARCHAR(255),
    InchargeName VARCHAR(255),
    InchargeSignImgName VARCHAR(255),
    CenterAddress VARCHAR(255),
    LastStdKeyID BIGINT,
    IsActive TINYINT UNSIGNED,
    OfficeEmailID VARCHAR(255),
    OfficeEmailPassword VARCHAR(255),
    Acc_CenterCode VARCHAR(255),
    IsAuto BOOLEAN,
    BankName VARCHAR(255),
    CreditCardBank VARCHAR(255),
    BankNameMed VARCHAR(255),
    ServiceTaxNo VARCHAR(255),
    CINNO VARCHAR(255),
    R_ID INT,
    Pincode VARCHAR(255),
    Logo VARCHAR(255),
    CenterOpeningDate DATETIME,
    BMemail VARCHAR(255),
    ACCemail VARCHAR(255),
    EDPemail VARCHAR(255),
    PRIMARY KEY (CenterID)
);
CREATE TABLE tbl_CityNew (
    ID INT NOT NULL,
    city VARCHAR(255),
    stateID VARCHAR(255),
    cityCode VARCHAR(255),
    SaleForceId VARCHAR(255),
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_CrsHeadType (
    CrsHeadTypeID TINYINT UNSIGNED NOT NULL,
    CrsHeadName VARCHAR(255) NOT NULL,
    Aflag TINYINT UNSIGNED NOT NULL,
    CreatedBy VARCHAR(255),
    CreatedDate DATETIME,
    PRIMARY KEY (CrsHeadTypeID)
);
CREATE TABLE tbl_State (
    stateID BIGINT NOT NULL,
    state VARCHAR(255),
    code VARCHAR(255),
    OrderNum INT,
    PRIMARY KEY (stateID)
);
CREATE TABLE tbl_ClassStudying (
    ID INT NOT NULL,
    StreamID VARCHAR(255),
    ClassStudying VARCHAR(255),
    isActive BOOLEAN,
    SaleforceId VARCHAR(255),
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_CourseDocument (
    ID INT NOT NULL,
    courseID VARCHAR(255),
    docName VARCHAR(255),
    docPath VARCHAR(255),
    createdBy VARCHAR(255),
    createdDate DATETIME,
    isActive BOOLEAN,
    CrsCode VARCHAR(255),
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_EnquiryType (
    ID INT NOT NULL,
    EnquiryType VARCHAR(255) NOT NULL,
    isActive BOOLEAN,
    createdBy VARCHAR(255),
    createdDate DATETIME,
    SourceTypeID INT,
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_Grade (
    ID INT NOT NULL,
    Grade VARCHAR(255) NOT NULL,
    isActive BOOLEAN NOT NULL,
    createdBy VARCHAR(255),
    createdDate DATETIME,
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_Salutation (
    ID INT NOT NULL,
    Salutation VARCHAR(255) NOT NULL,
    isActive BOOLEAN,
    createdBy VARCHAR(255),
    createdDate DATETIME,
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_SmsTemplate (
    TemplateID INT NOT NULL,
    TemplateName VARCHAR(255),
    TemplateMessage TEXT,
    courseID VARCHAR(255),
    isActive BOOLEAN,
    createdBy VARCHAR(255),
    createdDate DATETIME NOT NULL,
    PRIMARY KEY (TemplateID)
);
CREATE TABLE tbl_Source (
    Id INT NOT NULL,
    SourceName VARCHAR(255),
    SourceTypeID INT,
    IsActive BOOLEAN,
    CreatedBy VARCHAR(255),
    Salesforceid VARCHAR(255),
    CreatedDate DATETIME,
    Status INT,
    Type INT,
    Budget INT,
    ActualBudget INT,
    ParentId INT,
    Startdate DATETIME,
    Enddate DATETIME,
    Discription VARCHAR(255),
    CreatedSource VARCHAR(255),
    BranchManagerPlan VARCHAR(255),
    PRIMARY KEY (Id)
);
CREATE TABLE tbl_SourceType (
    Id INT NOT NULL,
    SourceType VARCHAR(255),
    IsActive INT,
    PRIMARY KEY (Id)
);
CREATE TABLE tbl_Stream (
    ID INT NOT NULL,
    Stream VARCHAR(255) NOT NULL,
    isActive BOOLEAN NOT NULL,
    createdby VARCHAR(255),
    createdDate DATETIME,
    PRIMARY KEY (ID)
);
CREATE TABLE SyncDetials (
    ID INT AUTO_INCREMENT NOT NULL,
    SynchMessage TEXT,
    StartTime DATETIME,
    EndTime DATETIME,
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_StdMaster (
    StdKey VARCHAR(255) NOT NULL,
    FirstName VARCHAR(255) NOT NULL,
    LastName VARCHAR(255),
    DOB DATETIME NOT NULL,
    Gender VARCHAR(255),
    GFName VARCHAR(255) NOT NULL,
    GOccupation VARCHAR(255),
    MotherName VARCHAR(255),
    Address VARCHAR(255),
    City VARCHAR(255),
    State VARCHAR(255),
    Pin VARCHAR(255),
    Phone VARCHAR(255),
    Email VARCHAR(255),
    Mobile VARCHAR(255),
    FinYear VARCHAR(255),
    Aflag TINYINT UNSIGNED,
    FormEntryStdKey VARCHAR(255),
    CrsCode VARCHAR(255),
    CreatedBy VARCHAR(255),
    CreatedDate DATETIME,
    USID VARCHAR(255),
    StateCode TINYINT UNSIGNED,
    Category VARCHAR(255),
    BloodGroup VARCHAR(255),
    PhoneOther VARCHAR(255),
    SchoolName VARCHAR(255),
    LastPercentage VARCHAR(255),
    LastGrade VARCHAR(255),
    ClassStudying VARCHAR(255),
    ImageFilePath VARCHAR(255),
    ParentSalutation VARCHAR(255),
    EduSession VARCHAR(255),
    AakashianDtls VARCHAR(255),
    IPAddress VARCHAR(255),
    ALMSCreatedBy VARCHAR(255),
    ALMSCreatedDate DATETIME,
    ASMSCreatedBy VARCHAR(255),
    ASMSCreatedDate DATETIME,
    psEmpId VARCHAR(255),
    Status VARCHAR(255),
    PSRollNo VARCHAR(255),
    Password VARCHAR(255),
    StudentMobile VARCHAR(255),
    PRIMARY KEY (StdKey)
);
CREATE TABLE tbl_EnquiryStatus (
    ID INT NOT NULL,
    EnquiryStatus VARCHAR(255),
    ValueField VARCHAR(255),
    isActive BOOLEAN,
    createdBy VARCHAR(255),
    createdDate DATETIME,
    RowColor VARCHAR(255),
    EnqStatusGrp VARCHAR(255),
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_CenterGroupDetails (
    ID INT NOT NULL,
    UsCenterID VARCHAR(255),
    RoleIdCenter VARCHAR(255),
    GroupId VARCHAR(255),
    CreatedBy VARCHAR(255),
    CreatedDate DATETIME,
    IsActive BOOLEAN,
    PRIMARY KEY (ID)
);
CREATE TABLE SchoolDetails (
    ID INT NOT NULL,
    SchoolName VARCHAR(255) NOT NULL,
    State VARCHAR(255) NOT NULL,
    City VARCHAR(255) NOT NULL,
    Principal VARCHAR(255),
    Address VARCHAR(255),
    ContactNo DECIMAL(18,0),
    Email VARCHAR(255),
    CreatedBy VARCHAR(255),
    CreatedDate DATETIME,
    TempSchool VARCHAR(255),
    ISActive BOOLEAN,
    PRIMARY KEY (ID)
);
CREATE TABLE tbl_responsetype (
    id INT NOT NULL,
    text VARCHAR(255) NOT NULL,
    active VARCHAR(255) NOT NULL,
    enqstatusgrp VARCHAR(255) NOT NULL,
    PRIMARY KEY (id)
);

-- One enquiry row per student and course: the student-detail columns of the cache rows that no
-- mapped table holds. Name, father, mobile and USID come from tbl_StdMaster, the centre name from
-- tbl_CenterDetails and the row colour from tbl_EnquiryStatus.
CREATE TABLE tbl_StdDetails (
    SDID BIGINT NOT NULL PRIMARY KEY,
    StdKey VARCHAR(255) NOT NULL,
    PSID VARCHAR(255),
    RollNo VARCHAR(255),
    VoucherID VARCHAR(255),
    PMRNo VARCHAR(255),
    Course VARCHAR(255) NOT NULL,
    CourseTypeID INT NOT NULL,
    Counselor VARCHAR(255),
    CenterID VARCHAR(255),
    EnquiryStatus VARCHAR(255),
    FollowUpDate DATETIME
);

-- Course names by stream and course head type, for LMS_USP_AllCourseName.
CREATE TABLE tbl_Course (
    ID INT NOT NULL PRIMARY KEY,
    CourseName VARCHAR(255),
    StreamID INT,
    CrsHeadTypeID TINYINT UNSIGNED
);

-- The cache rows (GetAllDataCacheNew_Result); columns that the model marks not nullable are never null.
CREATE VIEW vw_StdCache AS
SELECT (SELECT COUNT(*) FROM tbl_StdDetails n WHERE n.StdKey = d.StdKey) AS Coursecount,
       d.SDID, m.USID, TRIM(CONCAT(m.FirstName, ' ', IFNULL(m.LastName, ''))) AS Name, d.PSID,
       m.GFName AS Father, d.Course, IFNULL(m.Mobile, '') AS Mobile, IFNULL(m.Phone, '') AS Phone,
       d.Counselor, IFNULL(s.RowColor, '') AS RowColor, d.CenterID AS Center, d.FollowUpDate,
       d.CourseTypeID, d.RollNo, d.VoucherID, IFNULL(c.CenterName, '') AS CenterName, d.PMRNo
FROM tbl_StdDetails d
JOIN tbl_StdMaster m ON m.StdKey = d.StdKey
LEFT JOIN tbl_CenterDetails c ON c.CenterID = d.CenterID
LEFT JOIN tbl_EnquiryStatus s ON s.EnquiryStatus = d.EnquiryStatus;

-- A null parameter filters nothing.
DELIMITER //
CREATE PROCEDURE GetAllDataCacheNew()
BEGIN
    SELECT * FROM vw_StdCache;
END//

-- USIDds: USIDs joined by commas, each or all of them in single quotes ('a,b' or 'a','b').
CREATE PROCEDURE GetUploadedStdDetails(IN USIDds TEXT)
BEGIN
    SELECT * FROM vw_StdCache v
    WHERE USIDds IS NULL OR FIND_IN_SET(v.USID, REPLACE(USIDds, '''', '')) > 0;
END//

-- Rows of a centre, of a counsellor, or of both, whose follow-up falls between the two days, both included.
CREATE PROCEDURE StdCacheInRange(IN centre VARCHAR(255), IN counsellor VARCHAR(255), IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    SELECT * FROM vw_StdCache v
    WHERE (centre IS NULL OR v.Center = centre)
      AND (counsellor IS NULL OR v.Counselor = counsellor)
      AND (fromdate IS NULL OR DATE(v.FollowUpDate) >= DATE(fromdate))
      AND (todate IS NULL OR DATE(v.FollowUpDate) <= DATE(todate));
END//

CREATE PROCEDURE GetAllDataCacheCenterWise(IN centerID VARCHAR(255), IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    CALL StdCacheInRange(centerID, NULL, fromdate, todate);
END//

CREATE PROCEDURE GetAllDataCacheConselorWise(IN Employess VARCHAR(255), IN fromdate DATETIME, IN todate DATETIME)
BEGIN
    CALL StdCacheInRange(NULL, Employess, fromdate, todate);
END//

-- searchType names the column as the cache's Look: keys do (Mobile covers Phone too); val is
-- matched as a pattern in which * stands for any text. Latest follow-up first.
CREATE PROCEDURE GetAllDataCacheSerchBy(IN searchType VARCHAR(50), IN val VARCHAR(255))
BEGIN
    SELECT * FROM vw_StdCache v
    WHERE CASE searchType
              WHEN 'Name' THEN v.Name
              WHEN 'Father' THEN v.Father
              WHEN 'PSID' THEN v.PSID
              WHEN 'RollNo' THEN v.RollNo
              WHEN 'VoucherID' THEN v.VoucherID
              WHEN 'USID' THEN v.USID
              WHEN 'Mobile' THEN v.Mobile
          END LIKE REPLACE(val, '*', '%')
       OR (searchType = 'Mobile' AND v.Phone LIKE REPLACE(val, '*', '%'))
    ORDER BY v.FollowUpDate DESC;
END//

CREATE PROCEDURE LMS_USP_AllCourseName(IN StreamID INT, IN CourseHeadTypeID INT)
BEGIN
    SELECT c.ID, c.CourseName FROM tbl_Course c
    WHERE (StreamID IS NULL OR c.StreamID = StreamID)
      AND (CourseHeadTypeID IS NULL OR c.CrsHeadTypeID = CourseHeadTypeID)
    ORDER BY c.CourseName;
END//

-- The active role centres of a centre, in the order they were set up.
CREATE PROCEDURE LMS_USP_GetRoleCenters(IN CenterCode VARCHAR(255))
BEGIN
    SELECT g.RoleIdCenter AS DivCenterID FROM tbl_CenterGroupDetails g
    WHERE (CenterCode IS NULL OR g.UsCenterID = CenterCode) AND g.IsActive = 1
    ORDER BY g.ID;
END//
DELIMITER ;
