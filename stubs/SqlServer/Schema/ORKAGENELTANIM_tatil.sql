-- SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
-- the next holiday after the demo's December 2026, for the dashboard's holiday block (GNL_TATILLER_grup).
INSERT INTO [dbo].[GNL_TATILLER] ([tarih], [aciklama], [tarih_giris], [tarih_cikis], [calismatipi]) VALUES
    ('2027-01-01', N'Yılbaşı', '2027-01-01 00:00', '2027-01-01 23:59', 0);
