-- Tabellen van BankAccount zelf (vestiging 001); de framework-tabellen (BAcc...) staan in RenteNix/src/sql/

-- Administratie: een bankrekening (AdministratieCode) per jaar, met de bank (BAccBanken.BankID)
CREATE TABLE IF NOT EXISTS BA001Administraties (
  AdministratieID int NOT NULL AUTO_INCREMENT,
  AdministratieCode varchar(34) NOT NULL DEFAULT '',
  AdministratieJaar int NOT NULL DEFAULT 0,
  AdministratieDatumStart datetime NULL,
  AdministratieDatumEinde datetime NULL,
  AdministratieBankDefinitie int NOT NULL DEFAULT 0,
  AdministratieBeginsaldo double NOT NULL DEFAULT 0,
  AdministratieActief tinyint(1) NOT NULL DEFAULT 1,
  AdministratieLastChangeDate datetime NULL,
  AdministratieLogAantekening text NULL,
  AdministratieLogComputer varchar(50) NOT NULL DEFAULT '',
  AdministratieLogDatum datetime NULL,
  AdministratieLogGebruiker varchar(50) NOT NULL DEFAULT '',
  AdministratieLogProgramVersion varchar(50) NOT NULL DEFAULT '',
  PRIMARY KEY (AdministratieID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Ingelezen regels van een bank-CSV, kolommen als de mutaties van ZendatixMT940Class (Bedrag negatief bij D)
CREATE TABLE IF NOT EXISTS BA001MutatiesInlees (
  MutatieInleesID int NOT NULL AUTO_INCREMENT,
  DatumMutatie date NOT NULL,
  Rekening varchar(34) NOT NULL DEFAULT '',
  TegenRekening varchar(34) NOT NULL DEFAULT '',
  TegenPartij varchar(100) NOT NULL DEFAULT '',
  DC char(1) NOT NULL DEFAULT 'C',
  Bedrag decimal(12,2) NOT NULL DEFAULT 0,
  Omschrijving1 varchar(255) NOT NULL DEFAULT '',
  PRIMARY KEY (MutatieInleesID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Mutaties per administratie
CREATE TABLE IF NOT EXISTS BA001Mutaties (
  MutatieID int NOT NULL AUTO_INCREMENT,
  AdministratieID int NOT NULL,
  DatumMutatie date NOT NULL,
  Rekening varchar(34) NOT NULL DEFAULT '',
  TegenRekening varchar(34) NOT NULL DEFAULT '',
  TegenPartij varchar(100) NOT NULL DEFAULT '',
  DC char(1) NOT NULL DEFAULT 'C',
  Bedrag decimal(12,2) NOT NULL DEFAULT 0,
  Omschrijving1 varchar(255) NOT NULL DEFAULT '',
  PRIMARY KEY (MutatieID),
  KEY AdministratieID (AdministratieID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Banken en de eigenschappen van hun CSV-bestand; kolommen tellen vanaf 1, 0 = niet in het bestand.
-- BankKopRegels: regels voor de regel met kolomnamen. BankKolomDC 0: af/bij volgt uit het teken van het bedrag,
-- anders is de mutatie af (D) als die kolom BankDebetWaarde bevat.
CREATE TABLE IF NOT EXISTS BAccBanken (
  BankID int NOT NULL AUTO_INCREMENT,
  BankNaam varchar(50) NOT NULL DEFAULT '',
  BankSeparator varchar(5) NOT NULL DEFAULT ';',
  BankKopRegels int NOT NULL DEFAULT 0,
  BankDatumFormaat varchar(20) NOT NULL DEFAULT 'dd-MM-yyyy',
  BankDecimaalTeken char(1) NOT NULL DEFAULT ',',
  BankKolomDatum int NOT NULL DEFAULT 0,
  BankKolomBedrag int NOT NULL DEFAULT 0,
  BankKolomDC int NOT NULL DEFAULT 0,
  BankDebetWaarde varchar(10) NOT NULL DEFAULT '',
  BankKolomRekening int NOT NULL DEFAULT 0,
  BankKolomTegenRekening int NOT NULL DEFAULT 0,
  BankKolomTegenPartij int NOT NULL DEFAULT 0,
  BankKolomOmschrijving int NOT NULL DEFAULT 0,
  PRIMARY KEY (BankID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
