-- Seed rows of BankAccount: one user (beheer / welkom, password stored as MD5), the rights categories
-- of the menu (clTemplateMenu.MaakMenu) with one right each, and the right STAMADMIN (Stam menu).
INSERT INTO BAccGebruikers (Gebruikersnaam, GebruikerVolledigeNaam, Wachtwoord, Initialen, Vestiging, Actief)
VALUES ('beheer', 'Beheerder', '371620aa75830b1388b63305b0d42f06', 'BH', 1, 1);
INSERT INTO BAccBevoegdheidCategorieen (CategorieNummer, CategorieOmschrijving, CategorieCode, CategorieVolgorde, CategorieVestiging, CategorieActief) VALUES
(1, 'Bankmutaties', 'BANK', 1, 1, 1),
(2, 'Importeren CSV', 'CSV', 2, 1, 1),
(3, 'Stamgegevens', 'STAM', 3, 1, 1),
(4, 'Beheer', 'BEHEER', 4, 1, 1),
(5, 'Rapporten', 'RAPPORT', 5, 1, 1);
INSERT INTO BAccBevoegdheden (BevoegdheidNummer, CategorieNummer, BevoegdheidCode, BevoegdheidText, BevoegdheidOmschrijving, BevoegdheidDefault, BevoegdheidActief) VALUES
(1, 1, 'BANK', 'Bankmutaties', 'Bankmutaties bekijken en inlezen', 0, 1),
(2, 2, 'CSV', 'Importeren', 'Bank CSV bestanden importeren', 0, 1),
(3, 3, 'STAMADMIN', 'Administraties', 'Administraties onderhouden', 0, 1),
(4, 4, 'BEHEER', 'Beheer', 'Gebruikers en vestigingen beheren', 0, 1),
(5, 5, 'RAPPORT', 'Rapporten', 'Export Excel', 0, 1);
INSERT INTO BAccGebruikersBevoegdheden (GebruikerBevoegdheidNummer, Gebruikersnaam, BevoegdheidNummer, BevoegdheidGranted) VALUES
(1, 'beheer', 1, 1), (2, 'beheer', 2, 1), (3, 'beheer', 3, 1), (4, 'beheer', 4, 1), (5, 'beheer', 5, 1);
-- Counters behind new numbers (SysteemTabel): standard values, past the seeded rows.
INSERT INTO BAccSysteemTabelStandaard (VolgNummer, Omschrijving, sWaarde, nWaarde) VALUES
(1, 'BevoegdheidCategorie', '', 5),
(2, 'BevoegdheidNummer', '', 5),
(3, 'GebruikerBevoegdheidNummer', '', 5),
(4, 'BevoegdheidCategorieVestigingNummer', '', 0),
(5, 'Foutmeldingnummer', '', 0);

-- Form fields that BankAccount's maint forms and RenteNix's Export Excel forms save through (Formulieren.SaveStamgegevens / LaadStamgegevens)
INSERT INTO BAccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox, FormDatumVeld) VALUES
('FrmBAStamAdministratieMaint','tbAdministratieID','Administraties','AdministratieID',1,1,0,0),
('FrmBAStamAdministratieMaint','tbAdministratieCode','Administraties','AdministratieCode',0,0,0,0),
('FrmBAStamAdministratieMaint','tbAdministratieJaar','Administraties','AdministratieJaar',0,0,0,0),
('FrmBAStamAdministratieMaint','tbAdministratieDatumStart','Administraties','AdministratieDatumStart',0,0,0,1),
('FrmBAStamAdministratieMaint','tbAdministratieDatumEinde','Administraties','AdministratieDatumEinde',0,0,0,1),
('FrmBAStamAdministratieMaint','tbAdministratieBankDefinitie','Administraties','AdministratieBankDefinitie',0,0,0,0),
('FrmBAStamAdministratieMaint','cbAdministratieActief','Administraties','AdministratieActief',0,0,1,0),
('FrmBAStamBankenMaint','tbBankID','BAccBanken','BankID',1,1,0,0),
('FrmBAStamBankenMaint','tbBankNaam','BAccBanken','BankNaam',0,0,0,0),
('FrmBAStamBankenMaint','tbBankSeparator','BAccBanken','BankSeparator',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKopRegels','BAccBanken','BankKopRegels',0,0,0,0),
('FrmBAStamBankenMaint','tbBankDatumFormaat','BAccBanken','BankDatumFormaat',0,0,0,0),
('FrmBAStamBankenMaint','tbBankDecimaalTeken','BAccBanken','BankDecimaalTeken',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKolomDatum','BAccBanken','BankKolomDatum',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKolomBedrag','BAccBanken','BankKolomBedrag',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKolomDC','BAccBanken','BankKolomDC',0,0,0,0),
('FrmBAStamBankenMaint','tbBankDebetWaarde','BAccBanken','BankDebetWaarde',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKolomRekening','BAccBanken','BankKolomRekening',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKolomTegenRekening','BAccBanken','BankKolomTegenRekening',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKolomTegenPartij','BAccBanken','BankKolomTegenPartij',0,0,0,0),
('FrmBAStamBankenMaint','tbBankKolomOmschrijving','BAccBanken','BankKolomOmschrijving',0,0,0,0),
('FrmZendatixGebruikerMaint','tbGebruikersnaam','BAccGebruikers','Gebruikersnaam',1,0,0,0),
('FrmZendatixGebruikerMaint','tbVolledigeNaam','BAccGebruikers','GebruikerVolledigeNaam',0,0,0,0),
('FrmZendatixGebruikerMaint','tbInitialen','BAccGebruikers','Initialen',0,0,0,0),
('FrmZendatixGebruikerMaint','tbWachtwoord','BAccGebruikers','Wachtwoord',0,0,0,0),
('FrmZendatixGebruikerMaint','tbVestiging','BAccGebruikers','Vestiging',0,0,0,0),
('FrmZendatixGebruikerMaint','cbActief','BAccGebruikers','Actief',0,0,1,0),
('FrmCYRIVOExportExcelCategorieMaint','tbNummer','ExportExcelCategorie','ExportExcelCategorie',1,1,0,0),
('FrmCYRIVOExportExcelCategorieMaint','tbExportExcelCategorieCode','ExportExcelCategorie','ExportExcelCategorieCode',0,0,0,0),
('FrmCYRIVOExportExcelCategorieMaint','tbExportExcelCategorieOmschrijving','ExportExcelCategorie','ExportExcelCategorieOmschrijving',0,0,0,0),
('FrmCYRIVOExportExcelMaint','tbVolgnummer','ExportExcel','Volgnummer',1,1,0,0),
('FrmCYRIVOExportExcelMaint','tbOmschrijving','ExportExcel','Omschrijving',0,0,0,0),
('FrmCYRIVOExportExcelMaint','tbToelichting','ExportExcel','Toelichting',0,0,0,0),
('FrmCYRIVOExportExcelMaint','tbSQLText','ExportExcel','SQLText',0,0,0,0),
('FrmCYRIVOExportExcelMaint','tbExportExcelCategorie','ExportExcel','ExportExcelCategorie',0,0,0,0),
('FrmCYRIVOExportExcelMaint','cbActief','ExportExcel','Actief',0,0,1,0);
