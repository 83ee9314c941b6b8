-- Demo rows for the profile page and the dashboard: the Raporlama user Elif Şahin (employee 1201 of the demo
-- company, password Rapor2026; also RaporTasarim, for the report designer), an announcement for everyone and one for
-- Raporlama, and the pending approval step (role 1, Yönetici) of Ayşe Demir's leave, expense and personnel-file
-- requests in the company database.
IF NOT EXISTS (SELECT * FROM dbo.WEB_KULLANICI WHERE Eposta = N'elif.sahin@demo.example')
BEGIN
    INSERT INTO dbo.WEB_KULLANICI (SubeId, Eposta, GirisAdi, tckimliknr, Sifre, Aktif, OlustrulmaTarihi, sonSifreDegistirmeTarihi) VALUES (1, N'elif.sahin@demo.example', N'Elif Şahin', N'12010000010', N'Oxnq5k9QEbO/ySb+FS4OSw==', 1, '2026-12-01', '2026-12-01');
    DECLARE @KullaniciId INT;
    SELECT @KullaniciId = KullaniciId FROM dbo.WEB_KULLANICI WHERE Eposta = N'elif.sahin@demo.example';
    INSERT INTO dbo.WEB_KULLANICIROL (KullaniciId, RolId) VALUES (@KullaniciId, 16);
    INSERT INTO dbo.WEB_KULLANICIROL (KullaniciId, RolId) VALUES (@KullaniciId, 15);
END
GO
IF NOT EXISTS (SELECT * FROM dbo.WEB_DUYURU WHERE DuyuruAdi = N'Yıl sonu kapanışı')
BEGIN
    INSERT INTO dbo.WEB_DUYURU (DuyuruAdi, Icerik, BaslangicTar, BitisTar, RolId, Aktif) VALUES (N'Yıl sonu kapanışı', N'Aralık bordroları 28 Aralık''ta kilitlenecektir.', '2026-12-01', '2027-12-31', NULL, 1);
    INSERT INTO dbo.WEB_DUYURU (DuyuruAdi, Icerik, BaslangicTar, BitisTar, RolId, Aktif) VALUES (N'Raporlama ekibine', N'Yeni personel raporları ocak başında yayında.', '2026-12-01', '2027-12-31', 16, 1);
END
GO
IF NOT EXISTS (SELECT * FROM dbo.WEB_SURECTANIM WHERE WEB_SURECTANIM_Guid = '12000000-0000-4000-8000-000000000001')
BEGIN
    INSERT INTO dbo.WEB_SURECTANIM (SurecAdi, SurecTip, Aktif, RolId, Konum, surectanim_surecturu, WEB_SURECTANIM_FirmaKodu, WEB_SURECTANIM_Guid) VALUES (N'İzin onayı', 1, 1, 1, 1, 1, N'RALVARO_0001_2026', '12000000-0000-4000-8000-000000000001');
    INSERT INTO dbo.WEB_SURECTANIM (SurecAdi, SurecTip, Aktif, RolId, Konum, surectanim_surecturu, WEB_SURECTANIM_FirmaKodu, WEB_SURECTANIM_Guid) VALUES (N'Masraf onayı', 2, 1, 1, 1, 2, N'RALVARO_0001_2026', '12000000-0000-4000-8000-000000000002');
    INSERT INTO dbo.WEB_SURECTANIM (SurecAdi, SurecTip, Aktif, RolId, Konum, surectanim_surecturu, WEB_SURECTANIM_FirmaKodu, WEB_SURECTANIM_Guid) VALUES (N'Özlük dosyası onayı', 3, 1, 1, 1, 3, N'RALVARO_0001_2026', '12000000-0000-4000-8000-000000000003');
    DECLARE @Izin INT, @Masraf INT, @Ozluk INT;
    SELECT @Izin = SurecId FROM dbo.WEB_SURECTANIM WHERE WEB_SURECTANIM_Guid = '12000000-0000-4000-8000-000000000001';
    SELECT @Masraf = SurecId FROM dbo.WEB_SURECTANIM WHERE WEB_SURECTANIM_Guid = '12000000-0000-4000-8000-000000000002';
    SELECT @Ozluk = SurecId FROM dbo.WEB_SURECTANIM WHERE WEB_SURECTANIM_Guid = '12000000-0000-4000-8000-000000000003';
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, Aciklama, Tarih) VALUES ('85000000-0000-4000-8000-000000001202', @Izin, 1, 2, 0, 0, 1, N'Yıllık izin talebi', '2026-12-09');
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, Aciklama, Tarih) VALUES ('86000000-0000-4000-8000-000000001201', @Masraf, 1, 2, 0, 0, 1, N'Yol masrafı', '2026-12-09');
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, Aciklama, Tarih) VALUES ('89000000-0000-4000-8000-000000001201', @Ozluk, 1, 2, 0, 0, 1, N'Diploma fotokopisi', '2026-12-08');
END
