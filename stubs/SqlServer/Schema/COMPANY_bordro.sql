-- The January 2026 payroll of employee 1 (Ahmet Yılmaz, branch 1, monthly wage 90 000) with its
-- amounts, for the payroll PDFs (Report/ResultAsPdf). Branch 1 January 2026 is locked in ORT_FIRMABEYAN;
-- February 2026 has no lock row, so it is an unlocked period.
UPDATE [dbo].[PUB_BORDRO] SET [calismasigerekengun] = 30, [sskgun] = 30, [hesapgun] = 30, [calisilangun] = 30,
    [brutaylikmaas] = 90000.00, [brutmaas] = 90000.00, [gelirlertoplami] = 90000.00,
    [isci_sgk_matrahi] = 90000.00, [isci_sgk_tutari] = 12600.00, [isci_issizlik_tutari] = 900.00, [isci_toplam_sgk] = 13500.00,
    [isve_sgk_matrahi] = 90000.00, [isve_sgk_tutari] = 14175.00, [isve_issizlik_tutari] = 1800.00, [isve_toplam_sgk] = 15975.00,
    [toplam_sgk_tutari] = 29475.00, [kumulatifvergimatrahi] = 76500.00, [isci_gelirvergi_matrahi] = 76500.00,
    [isci_gelirvergi_tutari] = 11475.00, [isci_damgavergi_matrahi] = 90000.00, [isci_damgavergi_tutari] = 683.10,
    [kesintitoplami] = 25658.10, [netmaas] = 64341.90, [avans] = 10000.00, [odemelertoplami] = 10000.00,
    [odemesonrasiucret] = 54341.90, [iscimaliyeti] = 105975.00
WHERE [kayitdamga] = N'88000000-0000-4000-8000-000000000001';
