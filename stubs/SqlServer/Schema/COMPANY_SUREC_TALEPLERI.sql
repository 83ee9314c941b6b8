-- Requests that go through an approval workflow; their WEB_KULLANICISUREC trail is in
-- SqlUpdates/010_SUREC_ORNEKLERI.sql of the web application, with Damga = the request's kayitdamga.

-- a leave request of employee 2, approved by the branch manager, waiting for the administrator
INSERT INTO [dbo].[PUB_IZINLER] ([konum], [isegiriscikis_kayitdamga], [izin_istek_tarihi], [izinbaslama_tarihi], [izinbitis_tarihi],
    [isebaslamatarihi], [calismatipi], [izingunu], [aciklama], [onaylama], [web_onaydurumu], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1, N'20000000-0000-4000-8000-000000000002', '2026-03-02', '2026-04-06', '2026-04-10', '2026-04-13', 1, 5, N'Yıllık izin talebi', 0, 0,
     N'91000000-0000-4000-8000-000000000001', 1, 2026);

-- an advance request of employee 3 (approved) and an earlier advance of the same month
INSERT INTO [dbo].[PUB_ODEMEBASLIK] ([konum], [isegiriscikis_kayitdamga], [bordrodonemi], [borcalacak], [kayityeri], [islemtipi], [kesintituru], [taleptarihi],
    [aciklama], [odemetutari], [taksitsayisi], [tltaksittutari], [ilkkesintidonemi], [odemeonayi], [odemetarihi], [web_onaydurumu], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (2, N'20000000-0000-4000-8000-000000000003', '2026-03-01', 1, 1, 1, 1, '2026-03-03', N'Maaş avansı', 3000.00, 1, 3000.00, '2026-03-01', 1, '2026-03-05', 1,
     N'91000000-0000-4000-8000-000000000003', 1, 2026),
    (2, N'20000000-0000-4000-8000-000000000003', '2026-03-01', 1, 1, 1, 1, '2026-03-16', N'Avans talebi', 5000.00, 1, 5000.00, '2026-03-01', 1, '2026-03-20', 1,
     N'91000000-0000-4000-8000-000000000002', 1, 2026);

-- a personnel-file request of employee 2 (diploma) with its attached file, rejected
INSERT INTO [dbo].[PUB_OZLUKDOSYASI] ([konum], [isegiriscikis_kayitdamga], [grup], [kod], [tarih], [aciklama], [onay], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1, N'20000000-0000-4000-8000-000000000002', 1, 2, '2026-03-10', N'Diploma', 0, N'91000000-0000-4000-8000-000000000004', 1, 2026);

INSERT INTO [dbo].[ORT_DOSYALAR] ([konum], [kayitadi], [aciklama], [dosyaadi], [satir_kayitdamga], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (1, N'Ayşe Demir', N'Diploma', N'diploma.pdf', N'91000000-0000-4000-8000-000000000004', N'91000000-0000-4000-8000-000000000005', 1, 2026);
