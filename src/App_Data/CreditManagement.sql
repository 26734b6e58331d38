-- The tables that CMDataClassDataContext maps and the procedures that the student pages call.
CREATE TABLE [dbo].[tblStudent] (
    [StuID] NVARCHAR(10) NOT NULL PRIMARY KEY,
    [StuFirstName] NVARCHAR(50) NOT NULL,
    [StuLastName] NVARCHAR(50) NOT NULL,
    [DateofBirth] DATETIME NULL,
    [ClassID] NVARCHAR(50) NULL,
    [Email] NVARCHAR(100) NULL,
    [Address] NVARCHAR(250) NULL
)
GO
CREATE TABLE [dbo].[Program] (
    [ProgramID] INT NOT NULL PRIMARY KEY,
    [ProgramName] NVARCHAR(50) NULL
)
GO
CREATE TABLE [dbo].[tblCertificate] (
    [CertificateID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [StuID] NVARCHAR(10) NULL,
    [CourcesID] NVARCHAR(50) NULL,
    [CourcesName] NVARCHAR(200) NULL,
    [Score] DECIMAL(18,2) NULL,
    [StartDate] DATETIME NULL,
    [EndDate] DATETIME NULL,
    [IssueDate] DATETIME NULL,
    [ProgramID] INT NULL,
    [Comment] NVARCHAR(500) NULL,
    [Image] NVARCHAR(50) NULL
)
GO
CREATE TABLE [dbo].[Account] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Username] NVARCHAR(50) NULL,
    [Password] NVARCHAR(50) NULL
)
GO
CREATE PROCEDURE [dbo].[GET_LIST_STUDENT]
AS
    SELECT [StuID], [StuFirstName], [StuLastName], [DateofBirth], [ClassID], [Email], [Address]
    FROM [dbo].[tblStudent]
GO
CREATE PROCEDURE [dbo].[SP_CHECK_STUDENT_ID] @id NVARCHAR(10)
AS
    SELECT [StuID] FROM [dbo].[tblStudent] WHERE [StuID] = @id
GO
