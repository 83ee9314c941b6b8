-- A second PDKS device for the checks of the file parsing: separator ',', the card number cut out of
-- its field (from character 2, 4 characters: 'PK1001' -> '1001'), date and time as one field 'dd/MM/yyyy HH:mm:ss'
-- (the space makes them positions 2 and 3) and the movement type taken from the layout's fixed value, not the file.
INSERT INTO [dbo].[GNL_CIHAZBASLIK] ([ID], [secim], [cihazgrubu], [aciklama], [exedosyaadi], [txtdosyaadi], [ayrackarekteri], [transferdensonradosyasil], [kayitdamga])
VALUES (2, 0, 1, N'Demo PDKS cihazı (virgüllü)', N'', N'pdks2.txt', N',', 0, N'70000000-0000-4000-8000-000000000002');

INSERT INTO [dbo].[GNL_CIHAZSATIR] ([baslikkayitdamga], [alanadi], [sirano], [sabitdeger], [bas_karekter], [copy_karekter], [formatno], [paremetre], [kayitdamga]) VALUES
    (N'70000000-0000-4000-8000-000000000002', N'personelkartno', 1, N'', 2, 4, 0, N'', N'71000000-0000-4000-8000-000000000005'),
    (N'70000000-0000-4000-8000-000000000002', N'kayittarihi', 2, N'', 0, 0, 0, N'', N'71000000-0000-4000-8000-000000000006'),
    (N'70000000-0000-4000-8000-000000000002', N'kayitsaati', 3, N'', 0, 0, 0, N'', N'71000000-0000-4000-8000-000000000007'),
    (N'70000000-0000-4000-8000-000000000002', N'calismaharekettipi', 4, N'2', 0, 0, 0, N'', N'71000000-0000-4000-8000-000000000008');
