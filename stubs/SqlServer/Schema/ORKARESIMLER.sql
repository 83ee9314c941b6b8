-- SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
-- ORKARESIMLER: photos.
-- Run through the stand-in's T-SQL translator when the database file is created. Columns: those the reachable
-- readers and statements use, types from the DTOs.

CREATE TABLE [dbo].[RESIMLER] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [isaret] INT NULL,
    [firmano] INT NULL,
    [tablo] INT NULL,
    [kod] NVARCHAR(50) NULL,
    [aciklama] NVARCHAR(100) NULL,
    [kayitdamga] NVARCHAR(250) NULL,
    [firstuser] NVARCHAR(20) NULL,
    [firstdate] DATETIME NULL,
    [resimtip] INT NULL,
    [resim] VARBINARY(MAX) NULL,
    [edituser] NVARCHAR(20) NULL,
    [editdate] DATETIME NULL,
    [imgidx] INT NULL
);


-- ---------------------------------------------------------------- demo data
-- a 1x1 PNG as the photo of employee 1 (tablo 60018 = PUB_KIMLIKLER)
INSERT INTO [dbo].[RESIMLER] ([firmano], [tablo], [kod], [aciklama], [kayitdamga], [resimtip], [resim]) VALUES
    (1, 60018, N'1', N'Ahmet Yılmaz', N'10000000-0000-4000-8000-000000000001', 1,
     0x89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C6360F8CFC0F01F0005000201E2276E2B0000000049454E44AE426082);
