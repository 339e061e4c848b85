-- Framework tables of RenteNix for an application with prefix BA (BAcc = shared, BA001 = vestiging 1),
-- as clZendatixTablesMaint.pubMaintenanceAllTables creates them, with the table and form field definitions it adds.
CREATE TABLE `BA001Autoteksten` (
  `AutoCode` varchar(50) NOT NULL,
  `AutoTekst` text NOT NULL,
  PRIMARY KEY (`AutoCode`)
);
CREATE TABLE `BA001ExportExcel` (
  `Omschrijving` varchar(250) DEFAULT NULL,
  `SQLText` text DEFAULT NULL,
  `Actief` tinyint(4) NOT NULL DEFAULT 1,
  `Volgnummer` int(11) NOT NULL AUTO_INCREMENT,
  `Toelichting` text DEFAULT NULL,
  `ExportExcelCategorie` int(11) DEFAULT NULL,
  PRIMARY KEY (`Volgnummer`)
);
CREATE TABLE `BA001ExportExcelCategorie` (
  `ExportExcelCategorie` int(11) NOT NULL AUTO_INCREMENT,
  `ExportExcelCategorieCode` varchar(10) DEFAULT NULL,
  `ExportExcelCategorieOmschrijving` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ExportExcelCategorie`)
);
CREATE TABLE `BA001Foutmeldingen` (
  `Foutmeldingnummer` int(11) NOT NULL AUTO_INCREMENT,
  `Module` varchar(100) NOT NULL,
  `Computer` varchar(50) DEFAULT NULL,
  `Gebruiker` varchar(50) NOT NULL,
  `FoutOmschrijving` text NOT NULL,
  `FormulierNaam` varchar(100) DEFAULT NULL,
  `Message` text DEFAULT NULL,
  `MailAanZendatix` tinyint(4) NOT NULL DEFAULT 0,
  `Datum` datetime DEFAULT NULL,
  PRIMARY KEY (`Foutmeldingnummer`)
);
CREATE TABLE `BA001KolomBreedtes` (
  `KolomBreedteNummer` int(11) NOT NULL AUTO_INCREMENT,
  `KolomBreedteGebruiker` varchar(50) NOT NULL,
  `KolomBreedteComputer` varchar(50) NOT NULL,
  `KolomBreedteFormulier` varchar(50) NOT NULL,
  `KolomBreedteDataGridView` varchar(50) NOT NULL,
  `KolomBreedteKolomNaam` varchar(50) NOT NULL,
  `KolomBreedteDatum` datetime DEFAULT NULL,
  `KolomBreedteBreedte` int(11) NOT NULL,
  PRIMARY KEY (`KolomBreedteNummer`),
  KEY `idxKolomBreedteGebruiker` (`KolomBreedteGebruiker`),
  KEY `idxKolomBreedteComputer` (`KolomBreedteComputer`),
  KEY `idxKolomBreedteFormulier` (`KolomBreedteFormulier`),
  KEY `idxKolomBreedteDataGridView` (`KolomBreedteDataGridView`)
);
CREATE TABLE `BA001SCRSnippets` (
  `SnippetID` int(11) NOT NULL AUTO_INCREMENT,
  `SnippetUser` varchar(50) NOT NULL,
  `SnippetDate` datetime DEFAULT NULL,
  `SnippetCode` varchar(50) NOT NULL,
  `SnippetExpansion` text NOT NULL,
  `SnippetActive` tinyint(4) NOT NULL DEFAULT 1,
  PRIMARY KEY (`SnippetID`),
  KEY `idxSnippetUser` (`SnippetUser`)
);
CREATE TABLE `BA001SysteemTabel` (
  `VolgNummer` int(11) NOT NULL AUTO_INCREMENT,
  `Omschrijving` varchar(250) NOT NULL,
  `sWaarde` varchar(250) NOT NULL DEFAULT '',
  `nWaarde` int(11) NOT NULL,
  PRIMARY KEY (`VolgNummer`)
);
CREATE TABLE `BA001TraceRouteResults` (
  `TraceRouteID` int(11) NOT NULL AUTO_INCREMENT,
  `TraceRouteIP` varchar(100) NOT NULL,
  `TraceRouteComputer` varchar(50) NOT NULL,
  `TraceRouteUser` varchar(50) NOT NULL,
  `TraceRouteDate` datetime DEFAULT NULL,
  `TraceRouteNote` text NOT NULL,
  `TraceRouteResult` text NOT NULL,
  `TraceRouteTotal` varchar(50) NOT NULL,
  PRIMARY KEY (`TraceRouteID`),
  KEY `idxTraceRouteIP` (`TraceRouteIP`)
);
CREATE TABLE `BA001ZendatixCSVImportActions` (
  `ImportActionID` int(11) NOT NULL AUTO_INCREMENT,
  `ImportActionTable` varchar(100) NOT NULL,
  `ImportActionMappingID` int(11) NOT NULL,
  `ImportActionNumberRecords` int(11) NOT NULL,
  `ImportActionDate` datetime DEFAULT NULL,
  `ImportActionUser` varchar(50) NOT NULL,
  `ImportActionComputer` varchar(50) NOT NULL,
  `ImportActionProcessed` tinyint(4) NOT NULL DEFAULT 0,
  `ImportActionNumberErrors` int(11) NOT NULL DEFAULT 0,
  `ImportActionVestiging` int(11) NOT NULL DEFAULT -1,
  `ImportActionFile` varchar(250) DEFAULT NULL,
  PRIMARY KEY (`ImportActionID`),
  KEY `idxImportActionTable` (`ImportActionTable`),
  KEY `idxImportActionMappingID` (`ImportActionMappingID`)
);
CREATE TABLE `BA001ZendatixCSVImportMappingFields` (
  `ImportMappingFieldID` int(11) NOT NULL AUTO_INCREMENT,
  `ImportMappingID` int(11) NOT NULL,
  `ImportMappingFieldCSV` varchar(50) NOT NULL,
  `ImportMappingFieldTable` varchar(50) NOT NULL,
  `ImportMappingFieldConversion` int(11) NOT NULL,
  `ImportMappingFieldCode` varchar(10) DEFAULT NULL,
  `ImportMappingFieldLogDate` datetime DEFAULT NULL,
  `ImportMappingFieldLogComputer` varchar(50) NOT NULL,
  `ImportMappingFieldLogUser` varchar(50) NOT NULL,
  `ImportMappingFieldLogProgramVersion` varchar(50) NOT NULL,
  `ImportMappingFieldDescription` varchar(250) DEFAULT NULL,
  `ImportMappingFieldActive` tinyint(4) NOT NULL DEFAULT 1,
  `ImportMappingFieldLastChangeDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ImportMappingFieldID`),
  KEY `idxImportMappingID` (`ImportMappingID`)
);
CREATE TABLE `BA001ZendatixCSVImportMappings` (
  `ImportMappingID` int(11) NOT NULL AUTO_INCREMENT,
  `ImportMappingName` varchar(100) NOT NULL,
  `ImportMappingDescription` varchar(250) NOT NULL,
  `ImportMappingTable` varchar(100) NOT NULL,
  `ImportMappingActive` tinyint(4) NOT NULL DEFAULT 1,
  `ImportMappingDate` datetime DEFAULT NULL,
  `ImportMappingUser` varchar(50) NOT NULL,
  `ImportMappingComputer` varchar(50) NOT NULL,
  `ImportMappingVestiging` int(11) NOT NULL DEFAULT -1,
  `ImportMappingClientTable` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ImportMappingID`),
  KEY `idxImportMappingVestiging` (`ImportMappingVestiging`)
);
CREATE TABLE `BA001ZendatixEmailVerzonden` (
  `EmailNummer` int(11) NOT NULL AUTO_INCREMENT,
  `EmailBericht` text NOT NULL,
  `Emailcomputer` varchar(50) NOT NULL,
  `EmailGebruiker` varchar(50) NOT NULL,
  `EmailDatum` datetime DEFAULT NULL,
  `EmailOnderwerp` varchar(250) NOT NULL,
  `EmailVan` varchar(250) NOT NULL,
  `EmailStatus` int(11) NOT NULL DEFAULT -1,
  `EmailSMTPID` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`EmailNummer`),
  KEY `idxEmailGebruiker` (`EmailGebruiker`)
);
CREATE TABLE `BA001ZendatixEmailVerzondenAan` (
  `EmailNummerAan` int(11) NOT NULL AUTO_INCREMENT,
  `EmailNummerFKAan` int(11) NOT NULL,
  `EmailAanAdres` varchar(250) NOT NULL,
  `EmailAanType` varchar(10) NOT NULL,
  `EmailAanSMTPResponse` varchar(250) DEFAULT NULL,
  `EmailAanSMTPID` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`EmailNummerAan`),
  KEY `idxEmailNummerFKAan` (`EmailNummerFKAan`),
  KEY `idxEmailAanAdres` (`EmailAanAdres`)
);
CREATE TABLE `BA001ZendatixEmailVerzondenBijlage` (
  `EmailNummerBijlage` int(11) NOT NULL AUTO_INCREMENT,
  `EmailNummerFKBijlage` int(11) NOT NULL,
  `EmailBijlageNaamLocal` varchar(250) NOT NULL,
  `EmailBijlageMapLocal` varchar(250) NOT NULL,
  `EmailBijlageNaamRemote` varchar(250) NOT NULL,
  `EmailBijlageUploaded` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`EmailNummerBijlage`),
  KEY `idxEmailNummerFKBijlage` (`EmailNummerFKBijlage`)
);
CREATE TABLE `BA001ZendatixEvents` (
  `EventsID` int(11) NOT NULL AUTO_INCREMENT,
  `EventsVestiging` int(11) NOT NULL,
  `EventsDate` datetime DEFAULT NULL,
  `EventsUser` varchar(50) NOT NULL,
  `EventsDescription` varchar(250) NOT NULL,
  `EventsFormulier` varchar(100) NOT NULL,
  `EventsVersion` varchar(10) NOT NULL,
  `EventsComputer` varchar(50) NOT NULL,
  `EventsCode` varchar(10) NOT NULL,
  PRIMARY KEY (`EventsID`)
);
CREATE TABLE `BA001ZendatixLogDatatable` (
  `LogDatatableID` int(11) NOT NULL AUTO_INCREMENT,
  `LogDatatableDatum` datetime DEFAULT NULL,
  `LogDatatableGebruiker` varchar(50) NOT NULL,
  `LogDatatableComputer` varchar(50) NOT NULL,
  `LogDatatableBron` varchar(250) NOT NULL,
  `LogDatatableOmschrijving` text NOT NULL,
  `LogDatatableInhoud` text NOT NULL,
  `LogDatatableSQL` text NOT NULL,
  PRIMARY KEY (`LogDatatableID`)
);
CREATE TABLE `BAccBevoegdheden` (
  `BevoegdheidNummer` int(11) NOT NULL AUTO_INCREMENT,
  `CategorieNummer` int(11) NOT NULL,
  `BevoegdheidCode` varchar(10) NOT NULL,
  `BevoegdheidText` varchar(50) NOT NULL,
  `BevoegdheidOmschrijving` varchar(250) NOT NULL,
  `BevoegdheidDefault` tinyint(4) NOT NULL DEFAULT 0,
  `BevoegdheidActief` tinyint(4) NOT NULL DEFAULT 1,
  `BevoegdheidLastChangeDate` datetime DEFAULT NULL,
  PRIMARY KEY (`BevoegdheidNummer`),
  KEY `idxCategorieNummer` (`CategorieNummer`)
);
CREATE TABLE `BAccBevoegdheidCategorieVestiging` (
  `BevoegdheidCategorieVestigingNummer` int(11) NOT NULL AUTO_INCREMENT,
  `BevoegdheidCategorieNummer` int(11) NOT NULL,
  `BevoegdheidVestigingNummer` int(11) NOT NULL,
  `BevoegdheidCategorieVestigingGranted` tinyint(4) NOT NULL DEFAULT 0,
  `BvoegdheidCategorieLastChangeDate` datetime DEFAULT NULL,
  PRIMARY KEY (`BevoegdheidCategorieVestigingNummer`),
  KEY `idxBevoegdheidCategorieNummer` (`BevoegdheidCategorieNummer`)
);
CREATE TABLE `BAccBevoegdheidCategorieen` (
  `CategorieNummer` int(11) NOT NULL AUTO_INCREMENT,
  `CategorieOmschrijving` varchar(250) NOT NULL,
  `CategorieCode` varchar(10) NOT NULL,
  `CategorieVolgorde` int(11) NOT NULL,
  `CategorieVestiging` tinyint(4) NOT NULL DEFAULT 1,
  `CategorieActief` tinyint(4) NOT NULL DEFAULT 1,
  `CategorieLastChangeDate` datetime DEFAULT NULL,
  PRIMARY KEY (`CategorieNummer`)
);
CREATE TABLE `BAccCodeGeneratieLog` (
  `CodeGeneratieID` int(11) NOT NULL AUTO_INCREMENT,
  `CodeGeneratieTabel` varchar(100) NOT NULL,
  `CodeGeneratieLogComputer` varchar(50) NOT NULL,
  `CodeGeneratieLogGebruiker` varchar(50) NOT NULL,
  `CodeGeneratieLogDatum` datetime DEFAULT NULL,
  `CodeGeneratieLogAantekening` text DEFAULT NULL,
  `CodeGeneratieLastChangeDate` datetime DEFAULT NULL,
  PRIMARY KEY (`CodeGeneratieID`),
  KEY `idxCodeGeneratieTabel` (`CodeGeneratieTabel`),
  KEY `idxCodeGeneratieLogGebruiker` (`CodeGeneratieLogGebruiker`)
);
CREATE TABLE `BAccFormulierVelden` (
  `FormVeldNummer` int(11) NOT NULL AUTO_INCREMENT,
  `FormVeldFormulier` varchar(100) NOT NULL,
  `FormVeldFormVeld` varchar(100) NOT NULL,
  `FormVeldTabel` varchar(50) NOT NULL,
  `FormVeldTabelVeld` varchar(100) NOT NULL,
  `FormKeyVeld` tinyint(4) NOT NULL DEFAULT 0,
  `FormCheckBox` tinyint(4) NOT NULL DEFAULT 0,
  `FormDatumVeld` tinyint(4) NOT NULL DEFAULT 0,
  `FormLtb` tinyint(4) NOT NULL DEFAULT 0,
  `FrmRtb` tinyint(4) NOT NULL DEFAULT 0,
  `FrmMcb` tinyint(4) NOT NULL DEFAULT 0,
  `FormKeyVeldInt` tinyint(4) NOT NULL DEFAULT 0,
  `FormDouble` tinyint(4) NOT NULL DEFAULT 0,
  `FrmEncrypted` tinyint(4) NOT NULL DEFAULT 0,
  `AlleenSave` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`FormVeldNummer`),
  KEY `idxFormVeldFormulier` (`FormVeldFormulier`),
  KEY `idxFormVeldTabel` (`FormVeldTabel`)
);
CREATE TABLE `BAccFoutmeldingen` (
  `Foutmeldingnummer` int(11) NOT NULL AUTO_INCREMENT,
  `Module` varchar(100) NOT NULL,
  `Computer` varchar(50) DEFAULT NULL,
  `Gebruiker` varchar(50) NOT NULL,
  `FoutOmschrijving` text NOT NULL,
  `FormulierNaam` varchar(100) DEFAULT NULL,
  `Message` text DEFAULT NULL,
  `MailAanZendatix` tinyint(4) NOT NULL DEFAULT 0,
  `Datum` datetime DEFAULT NULL,
  PRIMARY KEY (`Foutmeldingnummer`)
);
CREATE TABLE `BAccFunctionaliteitsWensen` (
  `WensID` int(11) NOT NULL AUTO_INCREMENT,
  `WensVestiging` int(11) DEFAULT NULL,
  `WensGebruiker` varchar(50) DEFAULT NULL,
  `WensComputer` varchar(50) DEFAULT NULL,
  `WensTitel` varchar(100) DEFAULT NULL,
  `WensOmschrijving` text DEFAULT NULL,
  `WensStatus` text DEFAULT NULL,
  `WensActief` tinyint(4) NOT NULL DEFAULT 1,
  `WensAfgerond` tinyint(4) NOT NULL DEFAULT 1,
  `WensDatum` date DEFAULT NULL,
  PRIMARY KEY (`WensID`),
  KEY `idxWensVestiging` (`WensVestiging`),
  KEY `idxWensGebruiker` (`WensGebruiker`),
  KEY `idxWensComputer` (`WensComputer`)
);
CREATE TABLE `BAccGebruikers` (
  `Gebruikersnaam` varchar(50) NOT NULL,
  `GebruikerVolledigeNaam` varchar(100) DEFAULT NULL,
  `Wachtwoord` varchar(250) NOT NULL DEFAULT 'Geen wachtwoord ingesteld',
  `GebruikerEmail` varchar(250) DEFAULT '-1',
  `Initialen` varchar(10) DEFAULT NULL,
  `WijzigWachtwoord` tinyint(4) NOT NULL DEFAULT 0,
  `TipDatum` date DEFAULT NULL,
  `TipNummer` int(11) DEFAULT 0,
  `TipDatumTip1` date DEFAULT NULL,
  `2FactorSecret` varchar(100) DEFAULT NULL,
  `Vestiging` int(11) NOT NULL DEFAULT 0,
  `Actief` tinyint(4) NOT NULL DEFAULT 1,
  `LogGebruiker` varchar(50) DEFAULT NULL,
  `LogComputer` varchar(50) DEFAULT NULL,
  `LogDatum` datetime DEFAULT NULL,
  `LogAantekening` text DEFAULT NULL,
  `GebruikerToonTips` tinyint(4) NOT NULL DEFAULT 1,
  `GebruikerLastChangeDate` datetime DEFAULT NULL,
  PRIMARY KEY (`Gebruikersnaam`)
);
CREATE TABLE `BAccGebruikersBevoegdheden` (
  `GebruikerBevoegdheidNummer` int(11) NOT NULL AUTO_INCREMENT,
  `Gebruikersnaam` varchar(250) NOT NULL,
  `BevoegdheidNummer` int(11) NOT NULL,
  `BevoegdheidGranted` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`GebruikerBevoegdheidNummer`),
  KEY `idxGebruikersnaam` (`Gebruikersnaam`)
);
CREATE TABLE `BAccDGVKolomBreedte` (
  `ColumnWidthNumber` int(11) NOT NULL AUTO_INCREMENT,
  `ComputerName` varchar(50) NOT NULL,
  `FormName` varchar(100) NOT NULL,
  `DGVName` varchar(100) NOT NULL,
  `ColumnName` varchar(100) NOT NULL,
  `ColumnWidth` int(11) NOT NULL DEFAULT 0,
  `ColumnHeader` varchar(250) DEFAULT NULL,
  PRIMARY KEY (`ColumnWidthNumber`)
);
CREATE TABLE `BAccLogboekTabellen` (
  `TabelNaam` varchar(100) NOT NULL,
  `ClientTabel` tinyint(4) NOT NULL DEFAULT 0,
  `CreateLogTable` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`TabelNaam`)
);
CREATE TABLE `BAccLogInlogPoging` (
  `InlogID` int(11) NOT NULL AUTO_INCREMENT,
  `InlogGebruiker` varchar(50) DEFAULT NULL,
  `InlogWachtwoord` varchar(50) NOT NULL,
  `InlogWachtwoordMD5` varchar(100) NOT NULL,
  `InlogComputer` varchar(50) NOT NULL,
  `InlogDatum` datetime DEFAULT NULL,
  `InlogDatatableMD5` varchar(100) NOT NULL,
  `InlogGelukt` tinyint(4) NOT NULL DEFAULT 0,
  `InlogVestiging` int(11) NOT NULL,
  `InlogActief` tinyint(4) NOT NULL DEFAULT 1,
  PRIMARY KEY (`InlogID`),
  KEY `idxInlogGebruiker` (`InlogGebruiker`)
);
CREATE TABLE `BAccLogSQL` (
  `Volgnummer` int(11) NOT NULL AUTO_INCREMENT,
  `sqlExecuted` varchar(10000) NOT NULL,
  `Computer` varchar(50) NOT NULL,
  `Gebruiker` varchar(50) NOT NULL,
  `Omgeving` varchar(250) NOT NULL,
  `Vestiging` int(11) NOT NULL,
  `Uitvoerdatum` datetime NOT NULL,
  `VersieNummer` varchar(50) NOT NULL,
  PRIMARY KEY (`Volgnummer`)
);
CREATE TABLE `BAccLogZendatixTableMaintenance` (
  `LogTableMaintenanceID` int(11) NOT NULL AUTO_INCREMENT,
  `LogTableMaintenanceDate` datetime DEFAULT NULL,
  `LogTableMaintenanceUser` varchar(50) NOT NULL,
  `LogTableMaintenanceComputer` varchar(50) NOT NULL,
  PRIMARY KEY (`LogTableMaintenanceID`)
);
CREATE TABLE `BAccMailDataTableToZendatix` (
  `MailTableNummer` int(11) NOT NULL AUTO_INCREMENT,
  `MailTableName` varchar(100) NOT NULL,
  `MailTable` tinyint(4) NOT NULL DEFAULT 1,
  PRIMARY KEY (`MailTableNummer`),
  KEY `idxMailTableName` (`MailTableName`)
);
CREATE TABLE `BAccNieuwste30` (
  `Nieuwste30Nummer` int(11) NOT NULL AUTO_INCREMENT,
  `Nieuwste30MenuoptieNaam` varchar(100) NOT NULL,
  `Nieuwste30VerzamelMenuOptie` varchar(100) NOT NULL,
  `Nieuwste30MenuoptieTooltip` varchar(250) DEFAULT NULL,
  `Nieuwste30SQL` text DEFAULT NULL,
  `Nieuwste30AanmaakDatum` date DEFAULT NULL,
  `Nieuwste30AanmaakGebruiker` varchar(50) DEFAULT NULL,
  `Nieuwste30AanmaakComputer` varchar(50) DEFAULT NULL,
  `Nieuwste30Actief` tinyint(4) NOT NULL DEFAULT 1,
  PRIMARY KEY (`Nieuwste30Nummer`)
);
CREATE TABLE `BAccNieuwste30Kolommen` (
  `Nieuwste30KolomNummer` int(11) NOT NULL AUTO_INCREMENT,
  `Nieuwste30MenuoptieNummer` int(11) NOT NULL,
  `Nieuwste30MenuoptieNaam` varchar(100) DEFAULT NULL,
  `Nieuwste30KolomVolgorde` int(11) NOT NULL DEFAULT 0,
  `Nieuwste30KolomVeldNaam` varchar(100) NOT NULL,
  `Nieuwste30KolomVeldHeader` varchar(100) DEFAULT NULL,
  `Nieuwste30KolomVeldBreedte` int(11) NOT NULL DEFAULT 0,
  `Nieuwste30KolomDatumVeld` tinyint(4) NOT NULL DEFAULT 0,
  `Nieuwste30KolomCheckBox` tinyint(4) NOT NULL DEFAULT 0,
  `Nieuwste30KolomActief` tinyint(4) NOT NULL DEFAULT 1,
  `Nieuwste30KolomAanmaakDatum` date DEFAULT NULL,
  `Nieuwste30KolomAanmaakGebruiker` varchar(50) DEFAULT NULL,
  `Nieuwste30KolomAanmaakComputer` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`Nieuwste30KolomNummer`),
  KEY `idxNieuwste30MenuoptieNummer` (`Nieuwste30MenuoptieNummer`)
);
CREATE TABLE `BAccSysteemTabel` (
  `VolgNummer` int(11) NOT NULL AUTO_INCREMENT,
  `Omschrijving` varchar(250) NOT NULL,
  `sWaarde` varchar(250) NOT NULL DEFAULT '',
  `nWaarde` int(11) NOT NULL,
  PRIMARY KEY (`VolgNummer`)
);
CREATE TABLE `BAccSysteemTabelStandaard` (
  `VolgNummer` int(11) NOT NULL AUTO_INCREMENT,
  `Omschrijving` varchar(250) NOT NULL,
  `sWaarde` varchar(250) NOT NULL DEFAULT '',
  `nWaarde` int(11) NOT NULL,
  PRIMARY KEY (`VolgNummer`)
);
CREATE TABLE `BAccTabelAantekeningen` (
  `TabelAantekeningNummer` int(11) NOT NULL AUTO_INCREMENT,
  `TabelAantekening` text DEFAULT NULL,
  `TabelNaam` varchar(100) NOT NULL,
  `TabelMaakLogTabel` tinyint(4) NOT NULL DEFAULT 0,
  `LogTabelAantekening` text DEFAULT NULL,
  `TabelAantekeningGebruiker` varchar(50) NOT NULL,
  `TabelAantekeningComputer` varchar(50) NOT NULL,
  `TabelAantekeningDatum` date DEFAULT NULL,
  `TabelStamtabel` tinyint(4) NOT NULL DEFAULT 0,
  `TabelAantekeningActief` tinyint(4) NOT NULL DEFAULT 1,
  PRIMARY KEY (`TabelAantekeningNummer`),
  KEY `idxTabelNaam` (`TabelNaam`)
);
CREATE TABLE `BAccTabelVelden` (
  `TabelVeldNummer` int(11) NOT NULL AUTO_INCREMENT,
  `TabelNaam` varchar(100) DEFAULT NULL,
  `TabelVeldNaam` varchar(100) DEFAULT NULL,
  `ClientTabel` tinyint(4) NOT NULL,
  `TabelVeldType` varchar(20) DEFAULT NULL,
  `TabelVeldLengte` int(11) DEFAULT NULL,
  `TabelVeldNullable` tinyint(4) NOT NULL,
  `Standaard` varchar(50) DEFAULT NULL,
  `TabelVeldPrimary` tinyint(4) NOT NULL DEFAULT 0,
  `TabelVeldIndex` tinyint(4) NOT NULL,
  `ZendatixVeld` tinyint(4) NOT NULL DEFAULT 0,
  `DirectoryVeld` tinyint(4) NOT NULL DEFAULT 0,
  `EuroVeld` tinyint(4) NOT NULL DEFAULT 0,
  `Commentaar` varchar(250) DEFAULT NULL,
  `SysteemTabelVolgnummer` int(11) DEFAULT NULL,
  `Datum` date DEFAULT NULL,
  `Auto_Increment` tinyint(4) NOT NULL DEFAULT 0,
  `Vervallen` tinyint(4) NOT NULL DEFAULT 0,
  `DatumVervallen` date DEFAULT NULL,
  PRIMARY KEY (`TabelVeldNummer`)
);
CREATE TABLE `BAccTweets` (
  `TweetNummer` int(11) NOT NULL AUTO_INCREMENT,
  `TweetInhoud` text NOT NULL,
  `TweetDatum` datetime DEFAULT NULL,
  `TweetGebruiker` varchar(50) NOT NULL,
  PRIMARY KEY (`TweetNummer`)
);
CREATE TABLE `BAccUserLogin` (
  `LoginLogID` int(11) NOT NULL AUTO_INCREMENT,
  `LoginLogUser` varchar(50) NOT NULL,
  `LoginLogDate` datetime DEFAULT NULL,
  `LoginLogComputer` varchar(50) NOT NULL,
  `LoginLogVersie` varchar(50) NOT NULL,
  `LoginLogVestiging` int(11) NOT NULL DEFAULT -1,
  PRIMARY KEY (`LoginLogID`)
);
CREATE TABLE `BAccUserMessages` (
  `UserMessageNumber` int(11) NOT NULL AUTO_INCREMENT,
  `UserName` varchar(50) NOT NULL,
  `MessageComputer` varchar(50) NOT NULL,
  `MessageDate` datetime DEFAULT NULL,
  `MessageText` varchar(250) NOT NULL,
  `ApplicationVersion` varchar(10) NOT NULL,
  `UserMessageVestiging` int(11) NOT NULL DEFAULT -1,
  `Formulier` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`UserMessageNumber`),
  KEY `idxUserName` (`UserName`)
);
CREATE TABLE `BAccVestigingen` (
  `VestigingNummer` int(11) NOT NULL,
  `VestigingNaam` varchar(50) NOT NULL,
  `VestigingActief` tinyint(4) NOT NULL DEFAULT 1,
  `PostcodeKlantNummer` int(11) DEFAULT NULL,
  `PostcodeWachtwoord` varchar(50) DEFAULT NULL,
  `VestigingToonTips` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`VestigingNummer`)
);
CREATE TABLE `BAccViews` (
  `ViewNummer` int(11) NOT NULL,
  `ViewTekst` text DEFAULT NULL,
  PRIMARY KEY (`ViewNummer`)
);
CREATE TABLE `BAccZendatixCSVImportActions` (
  `ImportActionID` int(11) NOT NULL AUTO_INCREMENT,
  `ImportActionTable` varchar(100) NOT NULL,
  `ImportActionMappingID` int(11) NOT NULL,
  `ImportActionNumberRecords` int(11) NOT NULL,
  `ImportActionDate` datetime DEFAULT NULL,
  `ImportActionUser` varchar(50) NOT NULL,
  `ImportActionComputer` varchar(50) NOT NULL,
  `ImportActionProcessed` tinyint(4) NOT NULL DEFAULT 0,
  `ImportActionNumberErrors` int(11) NOT NULL DEFAULT 0,
  `ImportActionVestiging` int(11) NOT NULL DEFAULT -1,
  `ImportActionFile` varchar(250) DEFAULT NULL,
  PRIMARY KEY (`ImportActionID`),
  KEY `idxImportActionTable` (`ImportActionTable`),
  KEY `idxImportActionMappingID` (`ImportActionMappingID`)
);
CREATE TABLE `BAccZendatixCSVImportMappingFields` (
  `ImportMappingFieldID` int(11) NOT NULL AUTO_INCREMENT,
  `ImportMappingID` int(11) NOT NULL,
  `ImportMappingFieldCSV` varchar(50) NOT NULL,
  `ImportMappingFieldTable` varchar(50) NOT NULL,
  `ImportMappingFieldConversion` int(11) NOT NULL,
  `ImportMappingFieldCode` varchar(10) DEFAULT NULL,
  `ImportMappingFieldLogDate` datetime DEFAULT NULL,
  `ImportMappingFieldLogComputer` varchar(50) NOT NULL,
  `ImportMappingFieldLogUser` varchar(50) NOT NULL,
  `ImportMappingFieldLogProgramVersion` varchar(50) NOT NULL,
  `ImportMappingFieldDescription` varchar(250) DEFAULT NULL,
  `ImportMappingFieldActive` tinyint(4) NOT NULL DEFAULT 1,
  `ImportMappingFieldLastChangeDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ImportMappingFieldID`),
  KEY `idxImportMappingID` (`ImportMappingID`)
);
CREATE TABLE `BAccZendatixCSVImportMappings` (
  `ImportMappingID` int(11) NOT NULL AUTO_INCREMENT,
  `ImportMappingName` varchar(100) NOT NULL,
  `ImportMappingDescription` varchar(250) NOT NULL,
  `ImportMappingTable` varchar(100) NOT NULL,
  `ImportMappingActive` tinyint(4) NOT NULL DEFAULT 1,
  `ImportMappingDate` datetime DEFAULT NULL,
  `ImportMappingUser` varchar(50) NOT NULL,
  `ImportMappingComputer` varchar(50) NOT NULL,
  `ImportMappingVestiging` int(11) NOT NULL DEFAULT -1,
  `ImportMappingClientTable` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`ImportMappingID`),
  KEY `idxImportMappingVestiging` (`ImportMappingVestiging`)
);
CREATE TABLE `BAccZendatixCSVImportTables` (
  `ImportTableID` int(11) NOT NULL AUTO_INCREMENT,
  `ImportTableName` varchar(100) NOT NULL,
  `ImportTableClientTable` tinyint(4) NOT NULL DEFAULT 0,
  `ImportTableDescription` varchar(250) DEFAULT NULL,
  PRIMARY KEY (`ImportTableID`)
);
CREATE TABLE `BAccZendatixGeopendeFormulieren` (
  `OpenID` int(11) NOT NULL AUTO_INCREMENT,
  `OpenDatumTijd` datetime DEFAULT NULL,
  `OpenFormName` varchar(50) NOT NULL,
  `OpenGebruiker` varchar(50) NOT NULL,
  `OpenVestiging` int(11) NOT NULL,
  `OpenComputer` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`OpenID`),
  KEY `idxOpenFormName` (`OpenFormName`),
  KEY `idxOpenGebruiker` (`OpenGebruiker`),
  KEY `idxOpenVestiging` (`OpenVestiging`)
);
CREATE TABLE `BAccZendatixSQLLog` (
  `SQLid` int(11) NOT NULL AUTO_INCREMENT,
  `SQLtable` varchar(100) NOT NULL,
  `SQLaction` varchar(1) NOT NULL,
  `sqlString` text NOT NULL,
  `SQLresult` int(11) NOT NULL,
  `SQLclient` int(11) NOT NULL,
  `SQLdate` datetime DEFAULT NULL,
  `SQLUser` varchar(50) NOT NULL,
  `SQLcomputer` varchar(250) NOT NULL,
  `SQLDescription` varchar(250) DEFAULT NULL,
  PRIMARY KEY (`SQLid`)
);
CREATE TABLE `BAccZendatixTips` (
  `TipNummer` int(11) NOT NULL AUTO_INCREMENT,
  `TipCreateDatum` datetime DEFAULT NULL,
  `TipCreateUser` varchar(50) NOT NULL,
  `TipApproved` tinyint(4) NOT NULL,
  `TipActive` tinyint(4) NOT NULL DEFAULT 1,
  `TipBevoegdheidCategorie` int(11) NOT NULL DEFAULT 0,
  `TipText` text NOT NULL,
  `TipHeading` varchar(250) DEFAULT NULL,
  PRIMARY KEY (`TipNummer`)
);
CREATE TABLE `BAccZendatixVeraCryptLog` (
  `VeraCryptLogID` int(11) NOT NULL AUTO_INCREMENT,
  `VeraCryptLogComputer` varchar(250) NOT NULL,
  `VeraCryptLogUser` varchar(50) NOT NULL,
  `VeraCryptLogDate` datetime DEFAULT NULL,
  `VeraCryptLogMessage` text NOT NULL,
  `VeraCryptLogError` tinyint(4) DEFAULT 0,
  PRIMARY KEY (`VeraCryptLogID`)
);
CREATE TABLE `pcklanten` (
  `klantnummer` int(11) NOT NULL,
  `tegoed` int(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`klantnummer`)
);
CREATE TABLE `pcplaatsen` (
  `pccijfers` varchar(4) NOT NULL,
  `pcplaatsnaam` varchar(100) NOT NULL,
  `postcodeapi` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`pccijfers`)
);
CREATE TABLE `pcstraten` (
  `pccompleet` varchar(6) NOT NULL,
  `pcstraatnaam` varchar(100) NOT NULL,
  `correctie` tinyint(4) NOT NULL DEFAULT 0,
  `beoordeeld` tinyint(4) NOT NULL DEFAULT 0,
  `postcodeapi` tinyint(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`pccompleet`)
);
CREATE TABLE `PostcodeAPILog` (
  `APILogID` int(11) NOT NULL AUTO_INCREMENT,
  `APILogLogDatum` datetime DEFAULT NULL,
  `APILogLogGebruiker` varchar(50) NOT NULL,
  `APILogLogComputer` varchar(50) NOT NULL,
  `APILogLogAantekening` text NOT NULL,
  `APILogPostcode` varchar(6) NOT NULL,
  PRIMARY KEY (`APILogID`)
);
INSERT INTO `BAccVestigingen` VALUES (1,'Hoofdvestiging',1,NULL,NULL,0);
INSERT INTO `BAccTabelVelden` VALUES (1,'BAccTabelVelden','TabelVeldNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (2,'BAccTabelVelden','TabelVeldNaam',0,'varchar',100,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (3,'BAccTabelVelden','ClientTabel',0,'Tinyint',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (4,'BAccTabelVelden','TabelVeldType',0,'varchar',20,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (5,'BAccTabelVelden','TabelVeldLengte',0,'INT',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (6,'BAccTabelVelden','TabelVeldNullable',0,'Tinyint',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (7,'BAccTabelVelden','Standaard',0,'varchar',50,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (8,'BAccTabelVelden','TabelVeldPrimary',0,'Tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (9,'BAccTabelVelden','TabelVeldIndex',0,'Tinyint',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (10,'BAccTabelVelden','ZendatixVeld',0,'Tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (11,'BAccTabelVelden','DirectoryVeld',0,'Tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (12,'BAccTabelVelden','EuroVeld',0,'tinyint',0,0,'0',0,0,0,0,0,'Een euroveld is altijd een double, wordt bij GenerateMaintForm2022 op 2 cijfers achter de komma afgerond (ZendatixDouble)',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (13,'BAccTabelVelden','Commentaar',0,'varchar',250,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (14,'BAccTabelVelden','SysteemTabelVolgnummer',0,'INT',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (15,'BAccTabelVelden','Datum',0,'date',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (16,'BAccTabelVelden','Auto_Increment',0,'Tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (17,'BAccTabelVelden','Vervallen',0,'Tinyint',0,0,'0',0,0,0,0,0,'Dit veld is weer vervallen',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (18,'BAccTabelVelden','DatumVervallen',0,'date',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (19,'BAccFormulierVelden','FormVeldNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (20,'BAccFormulierVelden','FormVeldFormulier',0,'varchar',100,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (21,'BAccFormulierVelden','FormVeldFormVeld',0,'varchar',100,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (22,'BAccFormulierVelden','FormVeldTabel',0,'varchar',50,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (23,'BAccFormulierVelden','FormVeldTabelVeld',0,'varchar',100,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (24,'BAccFormulierVelden','FormKeyVeld',0,'Tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (25,'BAccFormulierVelden','FormCheckBox',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (26,'BAccFormulierVelden','FormDatumVeld',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (27,'BAccFormulierVelden','FormLtb',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (28,'BAccFormulierVelden','FrmRtb',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (29,'BAccFormulierVelden','FrmMcb',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (30,'BAccFormulierVelden','FormKeyVeldInt',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (31,'BAccFormulierVelden','FormDouble',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (32,'BAccFormulierVelden','FrmEncrypted',0,'tinyint',0,0,'0',0,0,0,0,0,'Moet dit veld encrypted naar datatable geschreven worden',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (33,'BAccFormulierVelden','AlleenSave',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (34,'BAccVestigingen','VestigingNummer',0,'int',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (35,'BAccVestigingen','VestigingNaam',0,'Varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (36,'BAccVestigingen','VestigingActief',0,'TINYINT',0,0,'1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (37,'BAccVestigingen','PostcodeKlantNummer',0,'int',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (38,'BAccVestigingen','PostcodeWachtwoord',0,'varchar',50,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (39,'BAccVestigingen','VestigingToonTips',0,'tinyint',0,0,'0',0,0,0,0,0,'Tips worden alleen weergegeven als in tabel AAAccZendatixTips meer dan 30 tips aanwwezig zijn',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (40,'BAccGebruikers','Gebruikersnaam',0,'varchar',50,0,'',1,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (41,'BAccGebruikers','GebruikerVolledigeNaam',0,'varchar',100,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (42,'BAccGebruikers','Wachtwoord',0,'varchar',250,0,'Geen wachtwoord ingesteld',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (43,'BAccGebruikers','GebruikerEmail',0,'varchar',250,1,'-1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (44,'BAccGebruikers','Initialen',0,'varchar',10,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (45,'BAccGebruikers','WijzigWachtwoord',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (46,'BAccGebruikers','TipDatum',0,'Date',0,1,'',0,0,0,0,0,'Max 1 tip per dag',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (47,'BAccGebruikers','TipNummer',0,'int',0,1,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (48,'BAccGebruikers','TipDatumTip1',0,'date',0,1,'',0,0,0,0,0,'Bij te weinig tips minimaal 30 dagen voordat tips gerecycled worden',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (49,'BAccGebruikers','2FactorSecret',0,'varchar',100,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (50,'BAccGebruikers','Vestiging',0,'int',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (51,'BAccGebruikers','Actief',0,'tinyint',0,0,'1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (52,'BAccGebruikers','LogGebruiker',0,'varchar',50,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (53,'BAccGebruikers','LogComputer',0,'varchar',50,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (54,'BAccGebruikers','LogDatum',0,'DateTime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (55,'BAccGebruikers','LogAantekening',0,'text',1000,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (56,'BAccGebruikers','GebruikerToonTips',0,'tinyint',0,0,'1',0,0,0,0,0,'Alleen van toepassing als ook AAAccVestiging.VestigingToonTips op true staat',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (57,'BAccGebruikers','GebruikerLastChangeDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (58,'BAccLogZendatixTableMaintenance','LogTableMaintenanceID',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (59,'BAccLogZendatixTableMaintenance','LogTableMaintenanceDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (60,'BAccLogZendatixTableMaintenance','LogTableMaintenanceUser',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (61,'BAccLogZendatixTableMaintenance','LogTableMaintenanceComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (62,'BAccZendatixCSVImportActions','ImportActionID',0,'int',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (63,'BAccZendatixCSVImportActions','ImportActionTable',0,'varchar',100,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (64,'BAccZendatixCSVImportActions','ImportActionMappingID',0,'int',0,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (65,'BAccZendatixCSVImportActions','ImportActionNumberRecords',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (66,'BAccZendatixCSVImportActions','ImportActionDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (67,'BAccZendatixCSVImportActions','ImportActionUser',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (68,'BAccZendatixCSVImportActions','ImportActionComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (69,'BAccZendatixCSVImportActions','ImportActionProcessed',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (70,'BAccZendatixCSVImportActions','ImportActionNumberErrors',0,'int',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (71,'BAccZendatixCSVImportActions','ImportActionVestiging',0,'int',0,0,'-1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (72,'BAccZendatixCSVImportActions','ImportActionFile',0,'varchar',250,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (73,'BAccZendatixCSVImportTables','ImportTableID',0,'int',0,0,'',1,0,1,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (74,'BAccZendatixCSVImportTables','ImportTableName',0,'varchar',100,0,'',0,0,0,0,0,'Geef tabelnaam zonder applicatieprefix en vestigingstring (dus ook geen cc)',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (75,'BAccZendatixCSVImportTables','ImportTableClientTable',0,'tinyint',0,0,'0',0,0,0,0,0,'Is het een algemene tabel(0) of een clienttabel(1)',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (76,'BAccZendatixCSVImportTables','ImportTableDescription',0,'varchar',250,1,'',0,0,0,0,0,'Geef aan waarvoor deze tabel gebruikt wordt',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (77,'BAccZendatixCSVImportMappings','ImportMappingID',0,'int',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (78,'BAccZendatixCSVImportMappings','ImportMappingName',0,'varchar',100,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (79,'BAccZendatixCSVImportMappings','ImportMappingDescription',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (80,'BAccZendatixCSVImportMappings','ImportMappingTable',0,'varchar',100,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (81,'BAccZendatixCSVImportMappings','ImportMappingActive',0,'tinyint',0,0,'1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (82,'BAccZendatixCSVImportMappings','ImportMappingDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (83,'BAccZendatixCSVImportMappings','ImportMappingUser',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (84,'BAccZendatixCSVImportMappings','ImportMappingComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (85,'BAccZendatixCSVImportMappings','ImportMappingVestiging',0,'int',0,0,'-1',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (86,'BAccZendatixCSVImportMappings','ImportMappingClientTable',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (87,'BAccZendatixCSVImportMappingFields','ImportMappingFieldID',0,'int',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (88,'BAccZendatixCSVImportMappingFields','ImportMappingID',0,'int',0,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (89,'BAccZendatixCSVImportMappingFields','ImportMappingFieldCSV',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (90,'BAccZendatixCSVImportMappingFields','ImportMappingFieldTable',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (91,'BAccZendatixCSVImportMappingFields','ImportMappingFieldConversion',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (92,'BAccZendatixCSVImportMappingFields','ImportMappingFieldCode',0,'varchar',10,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (93,'BAccZendatixCSVImportMappingFields','ImportMappingFieldLogDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (94,'BAccZendatixCSVImportMappingFields','ImportMappingFieldLogComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (95,'BAccZendatixCSVImportMappingFields','ImportMappingFieldLogUser',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (96,'BAccZendatixCSVImportMappingFields','ImportMappingFieldLogProgramVersion',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (97,'BAccZendatixCSVImportMappingFields','ImportMappingFieldDescription',0,'varchar',250,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (98,'BAccZendatixCSVImportMappingFields','ImportMappingFieldActive',0,'tinyint',0,0,'1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (99,'BAccZendatixCSVImportMappingFields','ImportMappingFieldLastChangeDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (100,'BAccBevoegdheden','BevoegdheidNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (101,'BAccBevoegdheden','CategorieNummer',0,'int',0,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (102,'BAccBevoegdheden','BevoegdheidCode',0,'varchar',10,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (103,'BAccBevoegdheden','BevoegdheidText',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (104,'BAccBevoegdheden','BevoegdheidOmschrijving',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (105,'BAccBevoegdheden','BevoegdheidDefault',0,'tinyint',0,0,'0',0,0,0,0,0,'Wordt deze bevoegdheid standaard toegekend?',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (106,'BAccBevoegdheden','BevoegdheidActief',0,'tinyint',0,0,'1',0,0,0,0,0,'Is deze bevoegdheid nog actief?',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (107,'BAccBevoegdheden','BevoegdheidLastChangeDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (108,'BAccBevoegdheidCategorieen','CategorieNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (109,'BAccBevoegdheidCategorieen','CategorieOmschrijving',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (110,'BAccBevoegdheidCategorieen','CategorieCode',0,'varchar',10,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (111,'BAccBevoegdheidCategorieen','CategorieVolgorde',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (112,'BAccBevoegdheidCategorieen','CategorieVestiging',0,'tinyint',0,0,'1',0,0,0,0,0,'Zet op false als niet alle vestigingen toegang hebben tot deze categorie',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (113,'BAccBevoegdheidCategorieen','CategorieActief',0,'tinyint',0,0,'1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (114,'BAccBevoegdheidCategorieen','CategorieLastChangeDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (115,'BAccBevoegdheidCategorieVestiging','BevoegdheidCategorieVestigingNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (116,'BAccBevoegdheidCategorieVestiging','BevoegdheidCategorieNummer',0,'int',0,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (117,'BAccBevoegdheidCategorieVestiging','BevoegdheidVestigingNummer',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (118,'BAccBevoegdheidCategorieVestiging','BevoegdheidCategorieVestigingGranted',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (119,'BAccBevoegdheidCategorieVestiging','BvoegdheidCategorieLastChangeDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (120,'BAccGebruikersBevoegdheden','GebruikerBevoegdheidNummer',0,'int',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (121,'BAccGebruikersBevoegdheden','Gebruikersnaam',0,'varchar',250,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (122,'BAccGebruikersBevoegdheden','BevoegdheidNummer',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (123,'BAccGebruikersBevoegdheden','BevoegdheidGranted',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (124,'BAccSysteemTabel','VolgNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (125,'BAccSysteemTabel','Omschrijving',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (126,'BAccSysteemTabel','sWaarde',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (127,'BAccSysteemTabel','nWaarde',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (128,'BAccSysteemTabelStandaard','VolgNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (129,'BAccSysteemTabelStandaard','Omschrijving',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (130,'BAccSysteemTabelStandaard','sWaarde',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (131,'BAccSysteemTabelStandaard','nWaarde',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (132,'BAccUserLogin','LoginLogID',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (133,'BAccUserLogin','LoginLogUser',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (134,'BAccUserLogin','LoginLogDate',0,'DateTime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (135,'BAccUserLogin','LoginLogComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (136,'BAccUserLogin','LoginLogVersie',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (137,'BAccUserLogin','LoginLogVestiging',0,'INT',0,0,' -1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (138,'BAccCodeGeneratieLog','CodeGeneratieID',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (139,'BAccCodeGeneratieLog','CodeGeneratieTabel',0,'varchar',100,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (140,'BAccCodeGeneratieLog','CodeGeneratieLogComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (141,'BAccCodeGeneratieLog','CodeGeneratieLogGebruiker',0,'varchar',50,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (142,'BAccCodeGeneratieLog','CodeGeneratieLogDatum',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (143,'BAccCodeGeneratieLog','CodeGeneratieLogAantekening',0,'text',1000,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (144,'BAccCodeGeneratieLog','CodeGeneratieLastChangeDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (145,'BAccLogSQL','Volgnummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (146,'BAccLogSQL','sqlExecuted',0,'varchar',10000,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (147,'BAccLogSQL','Computer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (148,'BAccLogSQL','Gebruiker',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (149,'BAccLogSQL','Omgeving',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (150,'BAccLogSQL','Vestiging',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (151,'BAccLogSQL','Uitvoerdatum',0,'datetime',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (152,'BAccLogSQL','VersieNummer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (153,'BAccZendatixSQLLog','SQLid',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (154,'BAccZendatixSQLLog','SQLtable',0,'varchar',100,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (155,'BAccZendatixSQLLog','SQLaction',0,'varchar',1,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (156,'BAccZendatixSQLLog','sqlString',0,'text',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (157,'BAccZendatixSQLLog','SQLresult',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (158,'BAccZendatixSQLLog','SQLclient',0,'int',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (159,'BAccZendatixSQLLog','SQLdate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (160,'BAccZendatixSQLLog','SQLUser',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (161,'BAccZendatixSQLLog','SQLcomputer',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (162,'BAccZendatixSQLLog','SQLDescription',0,'varchar',250,1,'',0,0,0,0,0,'Geef omschrijving wat deze SQL beoogt',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (163,'BAccTabelAantekeningen','TabelAantekeningNummer',0,'int',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (164,'BAccTabelAantekeningen','TabelAantekening',0,'text',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (165,'BAccTabelAantekeningen','TabelNaam',0,'varchar',100,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (166,'BAccTabelAantekeningen','TabelMaakLogTabel',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (167,'BAccTabelAantekeningen','LogTabelAantekening',0,'text',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (168,'BAccTabelAantekeningen','TabelAantekeningGebruiker',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (169,'BAccTabelAantekeningen','TabelAantekeningComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (170,'BAccTabelAantekeningen','TabelAantekeningDatum',0,'date',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (171,'BAccTabelAantekeningen','TabelStamtabel',0,'tinyint',0,0,'0',0,0,0,0,0,'Bevat deze tabel stamgegevens, op te nemen in VerversStamtabellen',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (172,'BAccTabelAantekeningen','TabelAantekeningActief',0,'tinyint',0,0,'1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (173,'BAccUserMessages','UserMessageNumber',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (174,'BAccUserMessages','UserName',0,'varchar',50,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (175,'BAccUserMessages','MessageComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (176,'BAccUserMessages','MessageDate',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (177,'BAccUserMessages','MessageText',0,'varchar',250,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (178,'BAccUserMessages','ApplicationVersion',0,'varchar',10,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (179,'BAccUserMessages','UserMessageVestiging',0,'INT',0,0,'-1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (180,'BAccUserMessages','Formulier',0,'varchar',50,1,'',0,0,0,0,0,'Formuliernaam of Modulenaam',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (181,'BAccZendatixTips','TipNummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (182,'BAccZendatixTips','TipCreateDatum',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (183,'BAccZendatixTips','TipCreateUser',0,'varchar',50,0,'',0,0,0,0,0,'Ook niet Zendatix medewerkers kunnen tips invoeren, deze zijn dan niet approved',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (184,'BAccZendatixTips','TipApproved',0,'tinyint',0,0,'',0,0,0,0,0,'Ook niet Zendatix medewerkers kunnen tips invoeren, deze zijn dan niet approved',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (185,'BAccZendatixTips','TipActive',0,'tinyint',0,0,'1',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (186,'BAccZendatixTips','TipBevoegdheidCategorie',0,'int',0,0,'0',0,0,0,0,0,'Deze tip alleen tonen als gebruiker deze bevoegdheidcategorie heeft, categorie 0 = nvt',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (187,'BAccZendatixTips','TipText',0,'text',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (188,'BAccZendatixTips','TipHeading',0,'varchar',250,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (189,'BAccZendatixGeopendeFormulieren','OpenID',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (190,'BAccZendatixGeopendeFormulieren','OpenDatumTijd',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (191,'BAccZendatixGeopendeFormulieren','OpenFormName',0,'varchar',50,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (192,'BAccZendatixGeopendeFormulieren','OpenGebruiker',0,'varchar',50,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (193,'BAccZendatixGeopendeFormulieren','OpenVestiging',0,'int',0,0,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (194,'BAccZendatixGeopendeFormulieren','OpenComputer',0,'varchar',50,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (195,'BAccFoutmeldingen','Foutmeldingnummer',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (196,'BAccFoutmeldingen','Module',0,'varchar',100,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (197,'BAccFoutmeldingen','Computer',0,'varchar',50,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (198,'BAccFoutmeldingen','Gebruiker',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (199,'BAccFoutmeldingen','FoutOmschrijving',0,'text',0,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (200,'BAccFoutmeldingen','FormulierNaam',0,'varchar',100,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (201,'BAccFoutmeldingen','Message',0,'text',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (202,'BAccFoutmeldingen','MailAanZendatix',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (203,'BAccFoutmeldingen','Datum',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (204,'BAccLogInlogPoging','InlogID',0,'INT',0,0,'',1,0,0,0,0,'',NULL,'2026-12-18',1,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (205,'BAccLogInlogPoging','InlogGebruiker',0,'varchar',50,1,'',0,1,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (206,'BAccLogInlogPoging','InlogWachtwoord',0,'varchar',50,0,'',0,0,0,0,0,'Wachtwoord in plain text, laat leeg bij geslaagde inlogpoging',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (207,'BAccLogInlogPoging','InlogWachtwoordMD5',0,'varchar',100,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (208,'BAccLogInlogPoging','InlogComputer',0,'varchar',50,0,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (209,'BAccLogInlogPoging','InlogDatum',0,'datetime',0,1,'',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (210,'BAccLogInlogPoging','InlogDatatableMD5',0,'varchar',100,0,'',0,0,0,0,0,'Het opgeslagen MD5 encrypted wachtwoord van de gebruiker',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (211,'BAccLogInlogPoging','InlogGelukt',0,'tinyint',0,0,'0',0,0,0,0,0,'',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (212,'BAccLogInlogPoging','InlogVestiging',0,'int',0,0,'',0,0,0,0,0,'De vestiging in AAAccGebruikers voor deze gebruiker',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccTabelVelden` VALUES (213,'BAccLogInlogPoging','InlogActief',0,'tinyint',0,0,'1',0,0,0,0,0,'Was gebruiker actief tijdens inlogpoging',NULL,'2026-12-18',0,0,NULL);
INSERT INTO `BAccFormulierVelden` VALUES (962,'frmZendatixImportCSVTablesMaint','cbClientTable','BAccZendatixCSVImportTables','ImportTableClientTable',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (963,'frmZendatixImportCSVTablesMaint','tbTableDescription','BAccZendatixCSVImportTables','ImportTableDescription',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (964,'frmZendatixImportCSVTablesMaint','tbTableName','BAccZendatixCSVImportTables','ImportTableName',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (965,'frmZendatixImportCSVTablesMaint','tbZendatixID','BAccZendatixCSVImportTables','ImportTableID',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (966,'FrmZendatixBevoegdheidCategorieMaint','cbCategorieVestiging','BAccBevoegdheidCategorieen','CategorieVestiging',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (967,'FrmZendatixBevoegdheidCategorieMaint','tbCategorieVolgorde','BAccBevoegdheidCategorieen','CategorieVolgorde',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (968,'FrmZendatixBevoegdheidCategorieMaint','tbCategorieCode','BAccBevoegdheidCategorieen','CategorieCode',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (969,'FrmZendatixBevoegdheidCategorieMaint','tbCategorieOmschrijving','BAccBevoegdheidCategorieen','CategorieOmschrijving',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (970,'FrmZendatixBevoegdheidCategorieMaint','tbCategorieNummer','BAccBevoegdheidCategorieen','CategorieNummer',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (971,'FrmZendatixBevoegdhedenMaint','tbCategorieNummer','BAccBevoegdheden','CategorieNummer',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (972,'FrmZendatixBevoegdhedenMaint','tbBevoegdheidText','BAccBevoegdheden','BevoegdheidText',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (973,'FrmZendatixBevoegdhedenMaint','tbBevoegdheidOmschrijving','BAccBevoegdheden','BevoegdheidOmschrijving',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (974,'FrmZendatixBevoegdhedenMaint','tbBevoegdheidCode','BAccBevoegdheden','BevoegdheidCode',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (975,'FrmZendatixBevoegdhedenMaint','cbBevoegdheidActief','BAccBevoegdheden','BevoegdheidActief',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (976,'FrmZendatixBevoegdhedenMaint','cbBevoegdheidDefault','BAccBevoegdheden','BevoegdheidDefault',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (977,'FrmZendatixBevoegdhedenMaint','tbBevoegdheidNummer','BAccBevoegdheden','BevoegdheidNummer',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (978,'frmZendatixImportCSV2020FieldDefine','tbConversionMethod','BAccZendatixCSVImportMappingFields','ImportMappingFieldConversion',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (979,'frmZendatixImportCSV2020FieldDefine','cbImportMappingActive','BAccZendatixCSVImportMappingFields','ImportMappingFieldActive',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (980,'frmZendatixImportCSV2020FieldDefine','tbImportMappingTableColumnName','BAccZendatixCSVImportMappingFields','ImportMappingFieldTable',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (981,'frmZendatixImportCSV2020FieldDefine','tbImportMappingCSVColumnName','BAccZendatixCSVImportMappingFields','ImportMappingFieldCSV',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (982,'frmZendatixImportCSV2020FieldDefine','tbImportMappingCode','BAccZendatixCSVImportMappingFields','ImportMappingFieldCode',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (983,'frmZendatixImportCSV2020FieldDefine','tbImportMappingLastChangeDate','BAccZendatixCSVImportMappingFields','ImportMappingFieldLastChangeDate',0,0,1,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (984,'frmZendatixImportCSV2020FieldDefine','tbImportMappingLogProgramVersion','BAccZendatixCSVImportMappingFields','ImportMappingFieldLogProgramVersion',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (985,'frmZendatixImportCSV2020FieldDefine','tbImportMappingLogUser','BAccZendatixCSVImportMappingFields','ImportMappingFieldLogUser',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (986,'frmZendatixImportCSV2020FieldDefine','tbImportMappingLogComputer','BAccZendatixCSVImportMappingFields','ImportMappingFieldLogComputer',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (987,'frmZendatixImportCSV2020FieldDefine','tbImportMappingLogDate','BAccZendatixCSVImportMappingFields','ImportMappingFieldLogDate',0,0,1,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (988,'frmZendatixImportCSV2020FieldDefine','tbImportMappingDescription','BAccZendatixCSVImportMappingFields','ImportMappingFieldDescription',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (989,'frmZendatixImportCSV2020FieldDefine','tbImportMappingID','BAccZendatixCSVImportMappingFields','ImportMappingID',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (990,'frmZendatixImportCSV2020FieldDefine','tbImportMappingDetailID','BAccZendatixCSVImportMappingFields','ImportMappingFieldID',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (991,'frmZendatixImportCSVMappingMaint2020','tbImportMappingComputer','BAccZendatixCSVImportMappings','ImportMappingComputer',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (992,'frmZendatixImportCSVMappingMaint2020','tbImportMappingDate','BAccZendatixCSVImportMappings','ImportMappingDate',0,0,1,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (993,'frmZendatixImportCSVMappingMaint2020','tbImportMappingUser','BAccZendatixCSVImportMappings','ImportMappingUser',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (994,'frmZendatixImportCSVMappingMaint2020','tbImportMappingTable','BAccZendatixCSVImportMappings','ImportMappingTable',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (995,'frmZendatixImportCSVMappingMaint2020','tbImportMappingDescription','BAccZendatixCSVImportMappings','ImportMappingDescription',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (996,'frmZendatixImportCSVMappingMaint2020','cbImportMappingClientTable','BAccZendatixCSVImportMappings','ImportMappingClientTable',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (997,'frmZendatixImportCSVMappingMaint2020','cbImportMappingActive','BAccZendatixCSVImportMappings','ImportMappingActive',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (998,'frmZendatixImportCSVMappingMaint2020','tbImportMappingName','BAccZendatixCSVImportMappings','ImportMappingName',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (999,'frmZendatixImportCSVMappingMaint2020','tbImportMappingID','BAccZendatixCSVImportMappings','ImportMappingID',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1101,'FrmZendatixNieuwste30Maint','tbNieuwste30Nummer','BAccNieuwste30','Nieuwste30Nummer',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1102,'FrmZendatixNieuwste30Maint','tbNieuwste30MenuoptieNaam','BAccNieuwste30','Nieuwste30MenuoptieNaam',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1103,'FrmZendatixNieuwste30Maint','tbNieuwste30VerzamelMenuOptie','BAccNieuwste30','Nieuwste30VerzamelMenuOptie',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1104,'FrmZendatixNieuwste30Maint','tbNieuwste30MenuoptieTooltip','BAccNieuwste30','Nieuwste30MenuoptieTooltip',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1105,'FrmZendatixNieuwste30Maint','tbNieuwste30SQL','BAccNieuwste30','Nieuwste30SQL',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1106,'FrmZendatixNieuwste30Maint','tbNieuwste30AanmaakGebruiker','BAccNieuwste30','Nieuwste30AanmaakGebruiker',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1107,'FrmZendatixNieuwste30Maint','tbNieuwste30AanmaakComputer','BAccNieuwste30','Nieuwste30AanmaakComputer',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1108,'FrmZendatixNieuwste30Maint','tbNieuwste30AanmaakDatum','BAccNieuwste30','Nieuwste30AanmaakDatum',0,0,1,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1109,'FrmZendatixNieuwste30Maint','cbNieuwste30Actief','BAccNieuwste30','Nieuwste30Actief',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1110,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomNummer','BAccNieuwste30Kolommen','Nieuwste30KolomNummer',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1111,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30MenuoptieNummer','BAccNieuwste30Kolommen','Nieuwste30MenuoptieNummer',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1112,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30MenuoptieNaam','BAccNieuwste30Kolommen','Nieuwste30MenuoptieNaam',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1113,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomVolgorde','BAccNieuwste30Kolommen','Nieuwste30KolomVolgorde',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1114,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomVeldNaam','BAccNieuwste30Kolommen','Nieuwste30KolomVeldNaam',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1115,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomVeldHeader','BAccNieuwste30Kolommen','Nieuwste30KolomVeldHeader',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1116,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomVeldBreedte','BAccNieuwste30Kolommen','Nieuwste30KolomVeldBreedte',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1117,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomAanmaakGebruiker','BAccNieuwste30Kolommen','Nieuwste30KolomAanmaakGebruiker',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1118,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomAanmaakComputer','BAccNieuwste30Kolommen','Nieuwste30KolomAanmaakComputer',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1119,'FrmZendatixNieuwste30KolomMaint','tbNieuwste30KolomAanmaakDatum','BAccNieuwste30Kolommen','Nieuwste30KolomAanmaakDatum',0,0,1,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1120,'FrmZendatixNieuwste30KolomMaint','cbNieuwste30KolomDatumVeld','BAccNieuwste30Kolommen','Nieuwste30KolomDatumVeld',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1121,'FrmZendatixNieuwste30KolomMaint','cbNieuwste30KolomCheckBox','BAccNieuwste30Kolommen','Nieuwste30KolomCheckBox',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1122,'FrmZendatixNieuwste30KolomMaint','cbNieuwste30KolomActief','BAccNieuwste30Kolommen','Nieuwste30KolomActief',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1301,'FrmZendatixTipMaint','tbTipNummer','BAccZendatixTips','TipNummer',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1302,'FrmZendatixTipMaint','zendatixTextBox1','BAccZendatixTips','TipHeading',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1303,'FrmZendatixTipMaint','tbTipText','BAccZendatixTips','TipText',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1304,'FrmZendatixTipMaint','tbBevoegdheidCategorie','BAccZendatixTips','TipBevoegdheidCategorie',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1305,'FrmZendatixTipMaint','cbTipActive','BAccZendatixTips','TipActive',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1306,'FrmZendatixTipMaint','cbApproved','BAccZendatixTips','TipApproved',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1307,'FrmZendatixTipMaint','tbTipCreateUser','BAccZendatixTips','TipCreateUser',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1308,'FrmZendatixTipMaint','tbTipCreateDatum','BAccZendatixTips','TipCreateDatum',0,0,1,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1309,'FrmZendatixFunctionaliteitsWensenMaint','tbWensID','BAccFunctionaliteitsWensen','WensID',1,0,0,0,0,0,1,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1310,'FrmZendatixFunctionaliteitsWensenMaint','tbWensTitel','BAccFunctionaliteitsWensen','WensTitel',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1311,'FrmZendatixFunctionaliteitsWensenMaint','tbWensOmschrijving','BAccFunctionaliteitsWensen','WensOmschrijving',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1312,'FrmZendatixFunctionaliteitsWensenMaint','tbWensStatus','BAccFunctionaliteitsWensen','WensStatus',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1313,'FrmZendatixFunctionaliteitsWensenMaint','cbWensActief','BAccFunctionaliteitsWensen','WensActief',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1314,'FrmZendatixFunctionaliteitsWensenMaint','cbWensAfgerond','BAccFunctionaliteitsWensen','WensAfgerond',0,1,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1315,'FrmZendatixFunctionaliteitsWensenMaint','tbWensVestiging','BAccFunctionaliteitsWensen','WensVestiging',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1316,'FrmZendatixFunctionaliteitsWensenMaint','tbWensGebruiker','BAccFunctionaliteitsWensen','WensGebruiker',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1317,'FrmZendatixFunctionaliteitsWensenMaint','tbWensComputer','BAccFunctionaliteitsWensen','WensComputer',0,0,0,0,0,0,0,0,0,0);
INSERT INTO `BAccFormulierVelden` VALUES (1318,'FrmZendatixFunctionaliteitsWensenMaint','tbWensDatum','BAccFunctionaliteitsWensen','WensDatum',0,0,1,0,0,0,0,0,0,0);
