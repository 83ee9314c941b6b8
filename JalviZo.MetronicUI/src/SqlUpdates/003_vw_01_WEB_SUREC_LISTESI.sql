-- Approval steps of the requests with their workflow, read by PUB_IZINLERRepository.WEB_SUREC_LISTESI (pending steps:
-- SurecComplate = 0, RedDurumu IS NULL, OnayDurumu = 0; first per Damga, counted for a RolId). Unset flags read as 0,
-- and RedDurumu is NULL unless the step was rejected.
CREATE VIEW dbo.vw_01_WEB_SUREC_LISTESI
AS
SELECT KS.KullaniciSurecId,
       KS.Damga,
       KS.SurecId,
       KS.RolId,
       KS.KullaniciId,
       ISNULL(KS.OnayDurumu, 0) AS OnayDurumu,
       ISNULL(KS.SurecComplate, 0) AS SurecComplate,
       KS.SurecAktif,
       CASE WHEN KS.RedDurumu = 1 THEN KS.RedDurumu END AS RedDurumu,
       KS.Aciklama,
       KS.Tarih,
       KS.IDonaypersonel,
       ST.SurecAdi,
       ST.SurecTip,
       ST.WEB_SURECTANIM_FirmaKodu
FROM dbo.WEB_KULLANICISUREC KS
LEFT JOIN dbo.WEB_SURECTANIM ST ON ST.SurecId = KS.SurecId
