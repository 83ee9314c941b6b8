-- SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
-- ORKAGENELTANIM: the payroll program's general definitions (the program's own WEB_* tables are created by its DatabaseSchemaUpdater).
-- Run through the stand-in's T-SQL translator when the database file is created. Columns: those the reachable
-- readers and statements use, types from the DTOs.

CREATE TABLE [dbo].[GNL_FIRMATANIM] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [pin] INT NULL,
    [isaret] INT NULL,
    [imgidx] INT NULL,
    [guncelno] INT NULL,
    [subetanimi] INT NULL,
    [veritabaniadi] NVARCHAR(50) NULL,
    [konum] INT NULL DEFAULT 0,
    [unvan1] NVARCHAR(50) NULL,
    [unvan2] NVARCHAR(50) NULL,
    [soyadi] NVARCHAR(50) NULL,
    [vergidairekod] INT NULL,
    [vergidairesi] NVARCHAR(20) NULL,
    [vergino] NVARCHAR(15) NULL,
    [tckimliknr] NVARCHAR(11) NULL,
    [mernisno] NVARCHAR(20) NULL,
    [ticaretsicilno] NVARCHAR(20) NULL,
    [adres1] NVARCHAR(50) NULL,
    [adres2] NVARCHAR(50) NULL,
    [binaadi] NVARCHAR(50) NULL,
    [binano] NVARCHAR(10) NULL,
    [kapino] NVARCHAR(10) NULL,
    [kasabakoy] NVARCHAR(50) NULL,
    [semt] NVARCHAR(20) NULL,
    [ilce] NVARCHAR(20) NULL,
    [il] NVARCHAR(20) NULL,
    [ilcekodu] INT NULL,
    [postakod] INT NULL,
    [ulkekodu] INT NULL,
    [adresno] NVARCHAR(50) NULL,
    [tel1] NVARCHAR(15) NULL,
    [tel2] NVARCHAR(15) NULL,
    [gsm] NVARCHAR(15) NULL,
    [fax] NVARCHAR(15) NULL,
    [eposta] NVARCHAR(50) NULL,
    [webadresi] NVARCHAR(50) NULL,
    [firmakisakod] NVARCHAR(20) NULL,
    [IDSMMM] INT NULL,
    [IDYMM] INT NULL,
    [IDduzenleyen] INT NULL,
    [IDkanunitemsilci] INT NULL,
    [muhucretbrutnet] INT NULL,
    [muhasebeucreti] DECIMAL(18,2) NULL,
    [muhasebehizmetnevi] NVARCHAR(50) NULL,
    [muhasebehizmetsure] NVARCHAR(50) NULL,
    [muhasebesozlesmetarihi] DATETIME NULL,
    [muhasebesozlesmeno] NVARCHAR(50) NULL,
    [sozbasladonemi] DATETIME NULL,
    [sozbitisdonemi] DATETIME NULL,
    [isveyahizmetnevi] NVARCHAR(50) NULL,
    [beyankdvdonem] INT NULL,
    [beyankdv2donem] INT NULL,
    [beyandeftertur] INT NULL,
    [beyanmuhtasardonem] INT NULL,
    [beyanfirmatur] INT NULL,
    [beyanfaliyetkod] INT NULL,
    [beyananafaliyet] INT NULL,
    [beyanmeslekgrupkod] INT NULL,
    [beyanmeslektes] NVARCHAR(50) NULL,
    [beyanmeslektesno] NVARCHAR(30) NULL,
    [beyanbagkurno] NVARCHAR(30) NULL,
    [fisnumaralamaduzeni] INT NULL,
    [fisnumaralamatipi] INT NULL,
    [donembasla] DATETIME NULL,
    [donembitis] DATETIME NULL,
    [kontrol0] BIT NULL,
    [kontrol1] BIT NULL,
    [kontrol2] BIT NULL,
    [kontrol3] BIT NULL,
    [kontrol4] BIT NULL,
    [aktifpasif] BIT NULL,
    [firmaunvan] NVARCHAR(200) NULL,
    [subekisaadi] NVARCHAR(50) NULL,
    [ticaretsicilmudur] INT NULL,
    [sskmudurlukadi] NVARCHAR(50) NULL,
    [sskacilistarihi] DATETIME NULL,
    [sskkapanistarihi] DATETIME NULL,
    [meslekgrupkod] INT NULL,
    [ssk_m] NVARCHAR(20) NULL,
    [ssk_iskolu] NVARCHAR(20) NULL,
    [ssk_unite] NVARCHAR(20) NULL,
    [ssk_yeni] NVARCHAR(20) NULL,
    [ssk_sirano] NVARCHAR(20) NULL,
    [ssk_il] NVARCHAR(20) NULL,
    [ssk_ilce] NVARCHAR(20) NULL,
    [ssk_kont] NVARCHAR(20) NULL,
    [aracikodu] NVARCHAR(3) NULL,
    [calbol_m] NVARCHAR(20) NULL,
    [calbol_iskolu] NVARCHAR(20) NULL,
    [calbol_sirano] NVARCHAR(20) NULL,
    [calbol_il] NVARCHAR(20) NULL,
    [serbestbolgekodu] INT NULL,
    [isyerituru] INT NULL,
    [isyerikodu] INT NULL,
    [isyerimulkiyetdurumu] INT NULL,
    [kayitdamga] NVARCHAR(250) NULL,
    [baglidamga] NVARCHAR(250) NULL,
    [IDtranskayit] INT NULL,
    [priority] INT NULL,
    [firmnmbr] INT NULL,
    [firmyear] INT NULL,
    [firstuser] NVARCHAR(20) NULL,
    [firstdate] DATETIME NULL,
    [edituser] NVARCHAR(20) NULL,
    [editdate] DATETIME NULL,
    [toplu_islem_UQ] NVARCHAR(250) NULL,
    [edefteruygulamasinatabi] BIT NULL,
    [efaturauygulamasinatabi] BIT NULL,
    [jalvizo_kullanim_tipi] INT NULL
);

CREATE TABLE [dbo].[GNL_KISATANIMLAMALAR] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [imgidx] INT NULL,
    [grupadi] NVARCHAR(50) NULL,
    [sayisaldegeri] INT NULL,
    [kisakod] NVARCHAR(100) NULL,
    [aciklama] NVARCHAR(255) NULL,
    [kayitdamga] NVARCHAR(250) NULL
);

CREATE TABLE [dbo].[GNL_SGKMESLEKKOD] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [sgkmeslekkodu] NVARCHAR(10) NULL,
    [meslekadi] NVARCHAR(150) NULL,
    [iskurmeslekkodu] NVARCHAR(10) NULL
);

CREATE TABLE [dbo].[GNL_TATILLER] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [tarih] DATETIME NULL,
    [aciklama] NVARCHAR(50) NULL,
    [tarih_giris] DATETIME NULL,
    [tarih_cikis] DATETIME NULL,
    [calismatipi] INT NULL
);

CREATE TABLE [dbo].[GNL_CIHAZBASLIK] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [secim] BIT NULL,
    [cihazgrubu] INT NULL DEFAULT 0,
    [aciklama] NVARCHAR(50) NULL,
    [exedosyaadi] NVARCHAR(255) NULL,
    [txtdosyaadi] NVARCHAR(255) NULL,
    [ayrackarekteri] NVARCHAR(3) NULL,
    [transferdensonradosyasil] BIT NULL,
    [kayitdamga] NVARCHAR(250) NULL
);

CREATE TABLE [dbo].[GNL_CIHAZSATIR] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [baslikkayitdamga] NVARCHAR(250) NULL,
    [alanadi] NVARCHAR(50) NULL,
    [sirano] INT NULL DEFAULT 0,
    [sabitdeger] NVARCHAR(50) NULL,
    [bas_karekter] INT NULL,
    [copy_karekter] INT NULL,
    [formatno] INT NULL,
    [paremetre] NVARCHAR(255) NULL,
    [kayitdamga] NVARCHAR(255) NULL
);

CREATE TABLE [dbo].[GNL_FASTREPORTLAR] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [isaret] INT NULL,
    [defaultform] BIT NULL,
    [kullan] BIT NULL,
    [formtipi] INT NULL,
    [firmakisakod] NVARCHAR(20) NULL,
    [formadi] NVARCHAR(100) NULL,
    [anaformadi] NVARCHAR(100) NULL,
    [aciklama] NVARCHAR(100) NULL,
    [veritabani_dosya] VARBINARY(MAX) NULL,
    [kayitdamga] NVARCHAR(250) NULL,
    [firstuser] NVARCHAR(20) NULL,
    [firstdate] DATETIME NULL
);

CREATE TABLE [dbo].[GNL_STDYAZICIFORM] (
    [ID] INT IDENTITY(1,1) PRIMARY KEY,
    [isaret] INT NULL,
    [defaultform] BIT NULL,
    [kullan] BIT NULL,
    [formtipi] INT NULL,
    [firmakisakod] NVARCHAR(20) NULL,
    [formadi] NVARCHAR(100) NULL,
    [anaformadi] NVARCHAR(100) NULL,
    [aciklama] NVARCHAR(100) NULL,
    [veritabani_dosya] VARBINARY(MAX) NULL,
    [kayitdamga] NVARCHAR(250) NULL,
    [firstuser] NVARCHAR(20) NULL,
    [firstdate] DATETIME NULL
);


-- ---------------------------------------------------------------- demo data
-- The one web-enabled company (jalvizo_kullanim_tipi > 0): firm 1, year 2026, database RALVARO_0001_2026.
INSERT INTO [dbo].[GNL_FIRMATANIM] ([ID], [jalvizo_kullanim_tipi], [firmakisakod], [veritabaniadi], [konum], [unvan1], [unvan2],
    [vergidairesi], [vergino], [il], [ilce], [donembasla], [donembitis], [firmnmbr], [firmyear], [kayitdamga], [firstuser], [firstdate])
VALUES (1, 1, N'DEMO', N'RALVARO_0001_2026', 0, N'DEMO RALVARO A.Ş.', N'', N'Kadıköy', N'1234567890', N'İstanbul', N'Kadıköy',
    '2026-01-01', '2026-12-31', 1, 2026, N'60000000-0000-4000-8000-000000000001', N'demo', '2026-01-01');

INSERT INTO [dbo].[GNL_KISATANIMLAMALAR] ([grupadi], [sayisaldegeri], [kisakod], [aciklama]) VALUES
    (N'__Cinsiyeti__', 1, N'E', N'Erkek'),
    (N'__Cinsiyeti__', 2, N'K', N'Kadın'),
    (N'__Medenihali__', 1, N'B', N'Bekar'),
    (N'__Medenihali__', 2, N'E', N'Evli'),
    (N'__Ogrenimdurumu__', 1, N'L', N'Lise'),
    (N'__Ogrenimdurumu__', 2, N'U', N'Üniversite');

INSERT INTO [dbo].[GNL_SGKMESLEKKOD] ([sgkmeslekkodu], [meslekadi], [iskurmeslekkodu]) VALUES
    (N'2411.01', N'Muhasebeci', N'2411.01'),
    (N'2512.04', N'Yazılım Geliştirici', N'2512.04'),
    (N'4110.01', N'Büro Memuru', N'4110.01');

INSERT INTO [dbo].[GNL_TATILLER] ([tarih], [aciklama], [tarih_giris], [tarih_cikis], [calismatipi]) VALUES
    ('2026-01-01', N'Yılbaşı', '2026-01-01 00:00', '2026-01-01 23:59', 0),
    ('2026-03-20', N'Ramazan Bayramı', '2026-03-20 00:00', '2026-03-20 23:59', 0),
    ('2026-03-21', N'Ramazan Bayramı', '2026-03-21 00:00', '2026-03-21 23:59', 0),
    ('2026-03-22', N'Ramazan Bayramı', '2026-03-22 00:00', '2026-03-22 23:59', 0),
    ('2026-04-23', N'Ulusal Egemenlik ve Çocuk Bayramı', '2026-04-23 00:00', '2026-04-23 23:59', 0),
    ('2026-05-01', N'Emek ve Dayanışma Günü', '2026-05-01 00:00', '2026-05-01 23:59', 0),
    ('2026-05-19', N'Gençlik ve Spor Bayramı', '2026-05-19 00:00', '2026-05-19 23:59', 0),
    ('2026-10-29', N'Cumhuriyet Bayramı', '2026-10-29 00:00', '2026-10-29 23:59', 0);

INSERT INTO [dbo].[GNL_CIHAZBASLIK] ([ID], [secim], [cihazgrubu], [aciklama], [exedosyaadi], [txtdosyaadi], [ayrackarekteri], [transferdensonradosyasil], [kayitdamga])
VALUES (1, 0, 1, N'Demo PDKS cihazı', N'', N'pdks.txt', N';', 0, N'70000000-0000-4000-8000-000000000001');

INSERT INTO [dbo].[GNL_CIHAZSATIR] ([baslikkayitdamga], [alanadi], [sirano], [sabitdeger], [bas_karekter], [copy_karekter], [formatno], [paremetre], [kayitdamga]) VALUES
    (N'70000000-0000-4000-8000-000000000001', N'personelkartno', 1, N'', 0, 0, 0, N'', N'71000000-0000-4000-8000-000000000001'),
    (N'70000000-0000-4000-8000-000000000001', N'kayittarihi', 2, N'', 0, 0, 0, N'', N'71000000-0000-4000-8000-000000000002'),
    (N'70000000-0000-4000-8000-000000000001', N'kayitsaati', 3, N'', 0, 0, 0, N'', N'71000000-0000-4000-8000-000000000003'),
    (N'70000000-0000-4000-8000-000000000001', N'calismaharekettipi', 4, N'', 0, 0, 0, N'', N'71000000-0000-4000-8000-000000000004');
