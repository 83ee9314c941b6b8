-- Demo approval workflows of the demo company, one per request type (WEB_SURECTIP), each with its steps, projects and
-- the trail (WEB_KULLANICISUREC) of one request of the company database (Damga = the request's kayitdamga, see
-- stubs/SqlServer/Schema/COMPANY_SUREC_TALEPLERI.sql). The company code is what SurecKaydet stores for
-- RALVARO_0001_2026: the four characters from position 5 of the database name ('RO_0').
-- Leave: approved by the branch manager, waiting for the administrator.
IF NOT EXISTS (SELECT * FROM dbo.WEB_SURECTANIM WHERE WEB_SURECTANIM_Guid = '10100000-0000-4000-8000-000000000001')
BEGIN
    DECLARE @SurecId INT;
    INSERT INTO dbo.WEB_SURECTANIM (SurecAdi, SurecTip, Aktif, RolId, Konum, WEB_SURECTANIM_FirmaKodu, WEB_SURECTANIM_Guid) VALUES (N'İzin onayı', 1, 1, 4, 1, N'RO_0', '10100000-0000-4000-8000-000000000001');
    SET @SurecId = SCOPE_IDENTITY();
    INSERT INTO dbo.WEB_SURECPROJE (SurecId, ProjeId) VALUES (@SurecId, 1);
    INSERT INTO dbo.WEB_SURECPROJE (SurecId, ProjeId) VALUES (@SurecId, 2);
    INSERT INTO dbo.WEB_SURECROL (SurecID, RolId, OnayDurumu, SurecTamam, SurecAktif, surecrol_eposta, WEB_SURECROL_SURECTANIM_Guid) VALUES (@SurecId, 2, 0, 0, 1, N'mehmet.kaya@demo.example', '10100000-0000-4000-8000-000000000001');
    INSERT INTO dbo.WEB_SURECROL (SurecID, RolId, OnayDurumu, SurecTamam, SurecAktif, surecrol_eposta, WEB_SURECROL_SURECTANIM_Guid) VALUES (@SurecId, 1, 0, 0, 1, N'ahmet.yilmaz@demo.example', '10100000-0000-4000-8000-000000000001');
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, RedDurumu, Aciklama, Tarih, IDonaypersonel) VALUES ('91000000-0000-4000-8000-000000000001', @SurecId, 2, 3, 1, 0, 1, NULL, N'Uygundur', '2026-03-03', 3);
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, RedDurumu, Aciklama, Tarih, IDonaypersonel) VALUES ('91000000-0000-4000-8000-000000000001', @SurecId, 1, NULL, 0, 0, 1, NULL, NULL, NULL, NULL);
END
GO
-- Advance payment: approved by both steps, completed.
IF NOT EXISTS (SELECT * FROM dbo.WEB_SURECTANIM WHERE WEB_SURECTANIM_Guid = '10100000-0000-4000-8000-000000000002')
BEGIN
    DECLARE @SurecId INT;
    INSERT INTO dbo.WEB_SURECTANIM (SurecAdi, SurecTip, Aktif, RolId, Konum, WEB_SURECTANIM_FirmaKodu, WEB_SURECTANIM_Guid) VALUES (N'Avans onayı', 2, 1, 4, 2, N'RO_0', '10100000-0000-4000-8000-000000000002');
    SET @SurecId = SCOPE_IDENTITY();
    INSERT INTO dbo.WEB_SURECPROJE (SurecId, ProjeId) VALUES (@SurecId, 2);
    INSERT INTO dbo.WEB_SURECROL (SurecID, RolId, OnayDurumu, SurecTamam, SurecAktif, surecrol_eposta, WEB_SURECROL_SURECTANIM_Guid) VALUES (@SurecId, 2, 0, 0, 1, N'mehmet.kaya@demo.example', '10100000-0000-4000-8000-000000000002');
    INSERT INTO dbo.WEB_SURECROL (SurecID, RolId, OnayDurumu, SurecTamam, SurecAktif, surecrol_eposta, WEB_SURECROL_SURECTANIM_Guid) VALUES (@SurecId, 1, 0, 0, 1, N'ahmet.yilmaz@demo.example', '10100000-0000-4000-8000-000000000002');
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, RedDurumu, Aciklama, Tarih, IDonaypersonel) VALUES ('91000000-0000-4000-8000-000000000002', @SurecId, 2, 3, 1, 1, 1, NULL, N'Uygundur', '2026-03-17', 3);
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, RedDurumu, Aciklama, Tarih, IDonaypersonel) VALUES ('91000000-0000-4000-8000-000000000002', @SurecId, 1, 1, 1, 1, 1, NULL, N'Onaylandı', '2026-03-18', 1);
END
GO
-- Personnel file: rejected by the administrator.
IF NOT EXISTS (SELECT * FROM dbo.WEB_SURECTANIM WHERE WEB_SURECTANIM_Guid = '10100000-0000-4000-8000-000000000003')
BEGIN
    DECLARE @SurecId INT;
    INSERT INTO dbo.WEB_SURECTANIM (SurecAdi, SurecTip, Aktif, RolId, Konum, WEB_SURECTANIM_FirmaKodu, WEB_SURECTANIM_Guid) VALUES (N'Özlük dosyası onayı', 3, 1, 4, 1, N'RO_0', '10100000-0000-4000-8000-000000000003');
    SET @SurecId = SCOPE_IDENTITY();
    INSERT INTO dbo.WEB_SURECPROJE (SurecId, ProjeId) VALUES (@SurecId, 1);
    INSERT INTO dbo.WEB_SURECPROJE (SurecId, ProjeId) VALUES (@SurecId, 2);
    INSERT INTO dbo.WEB_SURECROL (SurecID, RolId, OnayDurumu, SurecTamam, SurecAktif, surecrol_eposta, WEB_SURECROL_SURECTANIM_Guid) VALUES (@SurecId, 1, 0, 0, 1, N'ahmet.yilmaz@demo.example', '10100000-0000-4000-8000-000000000003');
    INSERT INTO dbo.WEB_KULLANICISUREC (Damga, SurecId, RolId, KullaniciId, OnayDurumu, SurecComplate, SurecAktif, RedDurumu, Aciklama, Tarih, IDonaypersonel) VALUES ('91000000-0000-4000-8000-000000000004', @SurecId, 1, 1, 0, 0, 1, 1, N'Belge okunmuyor', '2026-03-11', 1);
END
GO
