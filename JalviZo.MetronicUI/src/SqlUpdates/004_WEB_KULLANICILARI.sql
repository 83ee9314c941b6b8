-- Demo users; passwords are stored as Cryptography.Sifrele makes them (README lists them). KullaniciId 1..3 in this order.
IF NOT EXISTS (SELECT * FROM dbo.WEB_KULLANICI)
BEGIN
    INSERT INTO dbo.WEB_KULLANICI (SubeId, Eposta, GirisAdi, tckimliknr, Sifre, Aktif, OlustrulmaTarihi, sonSifreDegistirmeTarihi) VALUES (1, N'ahmet.yilmaz@demo.example', N'Yönetici', NULL, N'az2MsC2HMT8+nquWkJ8b9A==', 1, '2026-03-01', '2026-03-01');
    INSERT INTO dbo.WEB_KULLANICI (SubeId, Eposta, GirisAdi, tckimliknr, Sifre, Aktif, OlustrulmaTarihi, sonSifreDegistirmeTarihi) VALUES (1, N'ayse.demir@demo.example', N'Ayşe Demir', N'22222222220', N'MHLuBoHCdBtvTFS+gWiPXg==', 1, '2026-03-01', '2026-03-01');
    INSERT INTO dbo.WEB_KULLANICI (SubeId, Eposta, GirisAdi, tckimliknr, Sifre, Aktif, OlustrulmaTarihi, sonSifreDegistirmeTarihi) VALUES (2, N'mehmet.kaya@demo.example', N'Mehmet Kaya', N'33333333330', N'edAwy/iTnqjVEjVjpjL/cQ==', 1, '2026-03-01', '2026-03-01');
    INSERT INTO dbo.WEB_KULLANICIROL (KullaniciId, RolId) VALUES (1, 1);
    INSERT INTO dbo.WEB_KULLANICIROL (KullaniciId, RolId) VALUES (2, 4);
    INSERT INTO dbo.WEB_KULLANICIROL (KullaniciId, RolId) VALUES (3, 2);
    INSERT INTO dbo.WEB_KULLANICIPROJE (KullaniciID, ProjeID, FirmaKodu) VALUES (3, 2, N'RALVARO_0001_2026');
END
