-- An employee at work who has no web account yet (accounts for employees who have none).
INSERT INTO [dbo].[PUB_KIMLIKLER] ([ID], [konum], [kimliktipi], [tckimliknr], [adi], [soyadi], [babaadi], [anaadi], [dogumyeri], [dogumtarihi],
    [medenihali], [cinsiyeti], [uyrugu], [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (5, 0, 1, N'55555555550', N'Emre', N'Aksoy', N'Kemal', N'Sevgi', N'Eskişehir', '1992-04-18', 1, 1, N'TC', N'10000000-0000-4000-8000-000000000005', 1, 2026);

INSERT INTO [dbo].[PUB_ISEGIRISCIKIS] ([ID], [konum], [personel_kayitdamga], [personelkartno], [giristipi], [isgorevtanimi], [isegiristarihi], [isdencikistarihi],
    [ucreti], [aylikucreti], [ucretcinsi], [sgkmeslekkodu], [grpprojehizmet], [bankakod], [bankasubenr], [bankasubeadi], [bankahesapnr], [bankaibanno],
    [kayitdamga], [firmnmbr], [firmyear]) VALUES
    (5, 1, N'10000000-0000-4000-8000-000000000005', N'1005', 1, N'Büro Memuru', '2025-05-02', NULL, 42000.00, 42000.00, 1, N'4110.01', 1,
     N'0010', N'0001', N'Kadıköy', N'1000005', N'TR000001000000000000001005', N'20000000-0000-4000-8000-000000000005', 1, 2026);

INSERT INTO [dbo].[PUB_ADRESLER] ([konum], [personel_kayitdamga], [adrestipi], [adres1], [ilce], [il], [gsm], [eposta], [kayitdamga]) VALUES
    (0, N'10000000-0000-4000-8000-000000000005', 1, N'Demo Mah. 5', N'Kadıköy', N'İstanbul', N'05300000005', N'emre.aksoy@demo.example', N'81000000-0000-4000-8000-000000000005');
