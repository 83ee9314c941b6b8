-- SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
-- a 1x1 PNG as the photo of employee 2 (Ayşe Demir, the demo employee), tablo 60018 = PUB_KIMLIKLER.
INSERT INTO [dbo].[RESIMLER] ([firmano], [tablo], [kod], [aciklama], [kayitdamga], [resimtip], [resim]) VALUES
    (1, 60018, N'2', N'Ayşe Demir', N'10000000-0000-4000-8000-000000000002', 1,
     0x89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C6360F8CFC0F01F0005000201E2276E2B0000000049454E44AE426082);
