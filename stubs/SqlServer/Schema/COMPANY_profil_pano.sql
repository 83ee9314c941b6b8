-- SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
-- demo data in the company database for the profile and the dashboard, dated for
-- December 2026: a hire starting on 2026-12-28 (Elif Şahin, the demo Raporlama user, birthday in December), a leaver
-- of 2026-12-11 (Burak Aydın), leave starting soon (Ayşe Demir, 2026-12-28) and running today (Mehmet Kaya,
-- 2026-12-10..31), and Ayşe's pending leave, expense and personnel-file requests (their approval steps are in
-- SqlUpdates/012_PROFIL_PANO.sql), her education, previous job, relative and home address.

INSERT INTO [dbo].[PUB_KIMLIKLER] ([ID], [konum], [kimliktipi], [tckimliknr], [adi], [soyadi], [babaadi], [anaadi], [dogumyeri], [dogumtarihi],
    [medenihali], [cinsiyeti], [uyrugu], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1201, 0, 1, N'12010000010', N'Elif', N'Şahin', N'Kemal', N'Sevgi', N'Eskişehir', '1996-12-23', 1, 2, N'TC', N'10000000-0000-4000-8000-000000001201', 1, 2026),
    (1202, 0, 1, N'12020000020', N'Burak', N'Aydın', N'Osman', N'Gül', N'Konya', '1987-04-10', 2, 1, N'TC', N'10000000-0000-4000-8000-000000001202', 1, 2026);

INSERT INTO [dbo].[PUB_ISEGIRISCIKIS] ([ID], [konum], [personel_kayitdamga], [personelkartno], [giristipi], [isgorevtanimi], [isegiristarihi], [isdencikistarihi],
    [ucreti], [aylikucreti], [ucretcinsi], [sgkmeslekkodu], [grpprojehizmet], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1201, 1, N'10000000-0000-4000-8000-000000001201', N'1201', 1, N'Raporlama Uzmanı', '2026-12-28', NULL, 50000.00, 50000.00, 1, N'4110.01', 1,
     N'20000000-0000-4000-8000-000000001201', 1, 2026),
    (1202, 2, N'10000000-0000-4000-8000-000000001202', N'1202', 1, N'Yazılım Geliştirici', '2024-05-06', '2026-12-11', 60000.00, 60000.00, 1, N'2512.04', 2,
     N'20000000-0000-4000-8000-000000001202', 1, 2026);

INSERT INTO [dbo].[PUB_ADRESLER] ([konum], [personel_kayitdamga], [adrestipi], [adres1], [ilce], [il], [gsm], [eposta], [kayitdamga]) VALUES
    (0, N'10000000-0000-4000-8000-000000001201', 1, N'Demo Mah. 1201', N'Kadıköy', N'İstanbul', N'05300001201', N'elif.sahin@demo.example', N'81000000-0000-4000-8000-000000001201'),
    (0, N'10000000-0000-4000-8000-000000001202', 1, N'Demo Mah. 1202', N'Çankaya', N'Ankara', N'05300001202', N'burak.aydin@demo.example', N'81000000-0000-4000-8000-000000001202'),
    (0, N'10000000-0000-4000-8000-000000000002', 2, N'Yazlık Sok. 7', N'Ayvalık', N'Balıkesir', NULL, NULL, N'81000000-0000-4000-8000-000000001203');

INSERT INTO [dbo].[PUB_OGRENIMDURUMU] ([konum], [personel_kayitdamga], [ogrenimdurumu], [okuladi], [bolumadi], [baslangictarihi], [bitistarihi], [kayitdamga]) VALUES
    (0, N'10000000-0000-4000-8000-000000000002', 1, N'Ankara Demo Lisesi', NULL, '2004-09-01', '2008-06-30', N'82000000-0000-4000-8000-000000001201'),
    (0, N'10000000-0000-4000-8000-000000000002', 2, N'Demo Teknik Üniversitesi', N'İktisat', '2008-09-01', '2012-06-30', N'82000000-0000-4000-8000-000000001202');

INSERT INTO [dbo].[PUB_CALISILANYERLER] ([konum], [personel_kayitdamga], [isyeriadi], [baslangictarihi], [bitistarihi], [kayitdamga]) VALUES
    (0, N'10000000-0000-4000-8000-000000000002', N'Demo Muhasebe Bürosu', '2013-02-01', '2022-05-31', N'83000000-0000-4000-8000-000000001201');

INSERT INTO [dbo].[PUB_YAKINLARI] ([konum], [personel_kayitdamga], [kimlik_kayitdamga], [yakinlikderecesi], [esdurumu], [cocukdurumu], [kayitdamga]) VALUES
    (0, N'10000000-0000-4000-8000-000000000002', NULL, 2, 0, 1, N'84000000-0000-4000-8000-000000001201');

-- leave: Ayşe's approved leave from 2026-12-28 and pending request for January, Mehmet's approved leave running now
INSERT INTO [dbo].[PUB_IZINLER] ([konum], [isegiriscikis_kayitdamga], [izin_istek_tarihi], [izin_onay_tarihi], [izinbaslama_tarihi], [izinbitis_tarihi],
    [isebaslamatarihi], [calismatipi], [izingunu], [aciklama], [onaylama], [web_onaydurumu], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1, N'20000000-0000-4000-8000-000000000002', '2026-12-01', '2026-12-02', '2026-12-28', '2027-01-04', '2027-01-05', 1, 5, N'Yılbaşı izni', 1, 1,
     N'85000000-0000-4000-8000-000000001201', 1, 2026),
    (1, N'20000000-0000-4000-8000-000000000002', '2026-12-09', NULL, '2027-01-18', '2027-01-22', '2027-01-25', 1, 5, N'Yıllık izin talebi', 0, 0,
     N'85000000-0000-4000-8000-000000001202', 1, 2026),
    (2, N'20000000-0000-4000-8000-000000000003', '2026-11-20', '2026-11-21', '2026-12-10', '2026-12-31', '2027-01-04', 1, 15, N'Yıllık izin', 1, 1,
     N'85000000-0000-4000-8000-000000001203', 1, 2026);

-- Ayşe's travel expense, waiting for approval
INSERT INTO [dbo].[PUB_ODEMEBASLIK] ([konum], [isegiriscikis_kayitdamga], [bordrodonemi], [borcalacak], [kayityeri], [islemtipi], [kesintituru], [taleptarihi],
    [aciklama], [odemetutari], [taksitsayisi], [tltaksittutari], [ilkkesintidonemi], [odemeonayi], [web_onaydurumu], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1, N'20000000-0000-4000-8000-000000000002', '2026-12-01', 2, 1, 2, 1, '2026-12-09', N'Yol masrafı', 1250.00, 1, 1250.00, '2026-12-01', 0, 0,
     N'86000000-0000-4000-8000-000000001201', 1, 2026);

-- Ayşe's personnel-file document, waiting for approval
INSERT INTO [dbo].[PUB_OZLUKDOSYASI] ([konum], [isegiriscikis_kayitdamga], [grup], [kod], [tarih], [aciklama], [onay], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1, N'20000000-0000-4000-8000-000000000002', 1, 1, '2026-12-08', N'Diploma fotokopisi', 0, N'89000000-0000-4000-8000-000000001201', 1, 2026);
