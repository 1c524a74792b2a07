-- GalsaVia database schema: the empty database as the installer shipped it (SQLite; run as a whole when GalsaVia's database file does not exist yet).
-- Types: INTEGER = Int32, DOUBLE = Double, DATETIME = DateTime, BIT = Boolean, TEXT = String. Triggers hold ';' inside BEGIN..END: run the file as one script, do not split it on ';'.

-- Users and access
CREATE TABLE Users (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT COLLATE NOCASE, Password TEXT COLLATE NOCASE, FirstName TEXT COLLATE NOCASE, LastName TEXT COLLATE NOCASE, [Default] INTEGER DEFAULT 0, SaveName BIT NOT NULL DEFAULT 0, SavePass BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')));
CREATE TABLE UserAccess (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserID INTEGER DEFAULT 0, MenuTag TEXT COLLATE NOCASE);
CREATE TABLE LogUsers (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserID INTEGER DEFAULT 0, [Name] TEXT COLLATE NOCASE, [Type] INTEGER DEFAULT 0, [Desc] TEXT COLLATE NOCASE, RegTime DATETIME DEFAULT (datetime('now','localtime')));
CREATE TABLE Comments (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, Content TEXT COLLATE NOCASE, Answer TEXT COLLATE NOCASE, RegTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);

-- People, groups, units
CREATE TABLE PersonGroup (ID INTEGER PRIMARY KEY AUTOINCREMENT, PGName TEXT COLLATE NOCASE, [Status] BIT NOT NULL DEFAULT 1, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
CREATE TABLE Person (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT COLLATE NOCASE, PersonFirstName TEXT COLLATE NOCASE, PersonLastName TEXT COLLATE NOCASE, [Name] TEXT COLLATE NOCASE, PersonGroupID INTEGER DEFAULT 1, [Type] TEXT COLLATE NOCASE, Sex TEXT COLLATE NOCASE, Father TEXT COLLATE NOCASE, ShSh TEXT COLLATE NOCASE, NationalCode TEXT COLLATE NOCASE, Tel TEXT COLLATE NOCASE, Mobile TEXT COLLATE NOCASE, Fax TEXT COLLATE NOCASE, Email TEXT COLLATE NOCASE, PostalCode TEXT COLLATE NOCASE, Address TEXT COLLATE NOCASE, [Desc] TEXT COLLATE NOCASE, Marital TEXT COLLATE NOCASE, Birthday DATETIME, FileNo TEXT COLLATE NOCASE, Insurance TEXT COLLATE NOCASE, Blood TEXT COLLATE NOCASE, RFID TEXT COLLATE NOCASE, ClubRegDate DATETIME, Validate DATETIME, PreDebt DOUBLE DEFAULT 0, [Status] BIT NOT NULL DEFAULT 1, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
-- Person.Name is the full name ("first last"), kept from the two name columns.
CREATE TRIGGER Person_Name_Insert AFTER INSERT ON Person WHEN ifnull(NEW.[Name], '') = '' BEGIN UPDATE Person SET [Name] = trim(ifnull(PersonFirstName, '') || ' ' || ifnull(PersonLastName, '')) WHERE ID = NEW.ID; END;
CREATE TRIGGER Person_Name_Update AFTER UPDATE OF PersonFirstName, PersonLastName ON Person BEGIN UPDATE Person SET [Name] = trim(ifnull(PersonFirstName, '') || ' ' || ifnull(PersonLastName, '')) WHERE ID = NEW.ID; END;
CREATE TABLE Parkings (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE);
CREATE TABLE houses (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, Block TEXT COLLATE NOCASE, [Floor] TEXT COLLATE NOCASE, [No] TEXT COLLATE NOCASE, Area DOUBLE DEFAULT 0, Area1 DOUBLE DEFAULT 0, Area2 DOUBLE DEFAULT 0, Area3 DOUBLE DEFAULT 0, Area4 DOUBLE DEFAULT 0, FixedCharge DOUBLE DEFAULT 0, State TEXT COLLATE NOCASE, ParkingsID INTEGER DEFAULT 0, TenantID INTEGER DEFAULT 0, RentDate DATETIME, PersonCount INTEGER DEFAULT 0, Tel TEXT COLLATE NOCASE, OwnerID INTEGER DEFAULT 0, OwnDate DATETIME, Description TEXT COLLATE NOCASE, DischargeDate DATETIME, ParkingNo TEXT COLLATE NOCASE, StoreroomNo TEXT COLLATE NOCASE, DeletedMark BIT NOT NULL DEFAULT 1, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
CREATE TABLE tbSpecHome (规格房屋ID INTEGER PRIMARY KEY AUTOINCREMENT, 房屋ID INTEGER DEFAULT 0, 房屋名称 TEXT COLLATE NOCASE, 栋号 TEXT COLLATE NOCASE, 楼层 TEXT COLLATE NOCASE, 层号 TEXT COLLATE NOCASE, 类型名称 TEXT COLLATE NOCASE, 类型编号 INTEGER DEFAULT 0, 登记时间 DATETIME DEFAULT (datetime('now','localtime')), 维护时间 DATETIME DEFAULT (datetime('now','localtime')), 登记用户 INTEGER DEFAULT 0);
-- tbSpecHome's 房屋名称/栋号/楼层/层号 are the unit's (houses) name, block, floor and number, taken from houses when the row is saved.
CREATE TRIGGER tbSpecHome_Home_Insert AFTER INSERT ON tbSpecHome BEGIN UPDATE tbSpecHome SET 房屋名称 = (SELECT [Name] FROM houses WHERE ID = NEW.房屋ID), 栋号 = (SELECT Block FROM houses WHERE ID = NEW.房屋ID), 楼层 = (SELECT [Floor] FROM houses WHERE ID = NEW.房屋ID), 层号 = (SELECT [No] FROM houses WHERE ID = NEW.房屋ID) WHERE 规格房屋ID = NEW.规格房屋ID; END;
CREATE TRIGGER tbSpecHome_Home_Update AFTER UPDATE OF 房屋ID ON tbSpecHome BEGIN UPDATE tbSpecHome SET 房屋名称 = (SELECT [Name] FROM houses WHERE ID = NEW.房屋ID), 栋号 = (SELECT Block FROM houses WHERE ID = NEW.房屋ID), 楼层 = (SELECT [Floor] FROM houses WHERE ID = NEW.房屋ID), 层号 = (SELECT [No] FROM houses WHERE ID = NEW.房屋ID) WHERE 规格房屋ID = NEW.规格房屋ID; END;
CREATE TABLE TELLGROUP (ID INTEGER PRIMARY KEY AUTOINCREMENT, G_Name TEXT COLLATE NOCASE);
CREATE TABLE TELL (T_ID INTEGER PRIMARY KEY AUTOINCREMENT, T_Name TEXT COLLATE NOCASE, T_Phone TEXT COLLATE NOCASE, T_Mobile TEXT COLLATE NOCASE, T_Fax TEXT COLLATE NOCASE, G_Name TEXT COLLATE NOCASE, T_Desc TEXT COLLATE NOCASE, T_RegTime DATETIME DEFAULT (datetime('now','localtime')), T_EditTime DATETIME DEFAULT (datetime('now','localtime')), U_ID INTEGER DEFAULT 0);

-- Banks and money
CREATE TABLE Bank (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, FirstAmount DOUBLE DEFAULT 0, [No] TEXT COLLATE NOCASE, Cart TEXT COLLATE NOCASE, Shaba TEXT COLLATE NOCASE, [Desc] TEXT COLLATE NOCASE, [Default] INTEGER DEFAULT 0, [Status] BIT NOT NULL DEFAULT 1, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), note INTEGER DEFAULT 0, editor INTEGER DEFAULT 0);
CREATE TABLE Pos (PosID INTEGER PRIMARY KEY AUTOINCREMENT, PosName TEXT COLLATE NOCASE, PosMethodID INTEGER DEFAULT 0, PosPidID INTEGER DEFAULT 0, PosDevID INTEGER DEFAULT 0, PosConType INTEGER DEFAULT 0, PosCom TEXT COLLATE NOCASE, PosIP TEXT COLLATE NOCASE, PosBankID INTEGER DEFAULT 0, PosTer TEXT COLLATE NOCASE, PosDefault INTEGER DEFAULT 0, PosStatus BIT NOT NULL DEFAULT 1);
CREATE TABLE Pay (ID INTEGER PRIMARY KEY AUTOINCREMENT, Person INTEGER DEFAULT 0, PersonGroup INTEGER DEFAULT 0, QDate DATETIME, CPrice DOUBLE DEFAULT 0, Zirnevesht INTEGER DEFAULT 0, TypeP INTEGER DEFAULT 0, BankID INTEGER, [Desc] TEXT COLLATE NOCASE, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
CREATE TABLE Receive (ID INTEGER PRIMARY KEY AUTOINCREMENT, PersonID INTEGER DEFAULT 0, PersonGroup INTEGER DEFAULT 0, [Date] DATETIME, Price DOUBLE DEFAULT 0, [Type] INTEGER DEFAULT 0, BankID INTEGER, [Desc] TEXT COLLATE NOCASE, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
-- Pay.PersonGroup / Receive.PersonGroup hold the person's group at entry, taken from Person when the insert leaves it 0.
CREATE TRIGGER Pay_PersonGroup AFTER INSERT ON Pay WHEN ifnull(NEW.PersonGroup, 0) = 0 BEGIN UPDATE Pay SET PersonGroup = ifnull((SELECT PersonGroupID FROM Person WHERE ID = NEW.Person), 0) WHERE ID = NEW.ID; END;
CREATE TRIGGER Receive_PersonGroup AFTER INSERT ON Receive WHEN ifnull(NEW.PersonGroup, 0) = 0 BEGIN UPDATE Receive SET PersonGroup = ifnull((SELECT PersonGroupID FROM Person WHERE ID = NEW.PersonID), 0) WHERE ID = NEW.ID; END;
CREATE TABLE Transfer (ID INTEGER PRIMARY KEY AUTOINCREMENT, Bank1ID INTEGER DEFAULT 0, Bank2ID INTEGER DEFAULT 0, [Date] DATETIME, Price DOUBLE DEFAULT 0, [Desc] TEXT COLLATE NOCASE, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
CREATE TABLE Debtors (ID INTEGER PRIMARY KEY AUTOINCREMENT, PersonID INTEGER DEFAULT 0, [Date] DATETIME, Price DOUBLE DEFAULT 0, [Desc] TEXT COLLATE NOCASE, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
CREATE TABLE Creditors (ID INTEGER PRIMARY KEY AUTOINCREMENT, PersonID INTEGER DEFAULT 0, [Date] DATETIME, Price DOUBLE DEFAULT 0, [Desc] TEXT COLLATE NOCASE, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);

-- Cost and income types, costs, incomes, penalties and rewards
CREATE TABLE CostType (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, [For] TEXT COLLATE NOCASE, Included TEXT COLLATE NOCASE, DividedBY TEXT COLLATE NOCASE, [Desc] TEXT COLLATE NOCASE, CoefConst DOUBLE DEFAULT 0, CoefPeople DOUBLE DEFAULT 0, CoefArea DOUBLE DEFAULT 0, CoefParking DOUBLE DEFAULT 0, [Status] BIT NOT NULL DEFAULT 1, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), User_ID INTEGER DEFAULT 0);
CREATE TABLE IncomeTypeCharge (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, [For] TEXT COLLATE NOCASE, Included TEXT COLLATE NOCASE, DividedBY TEXT COLLATE NOCASE, [Desc] TEXT COLLATE NOCASE, CoefConst DOUBLE DEFAULT 0, CoefPeople DOUBLE DEFAULT 0, CoefArea DOUBLE DEFAULT 0, CoefParking DOUBLE DEFAULT 0, [Status] BIT NOT NULL DEFAULT 1, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), RegUserID INTEGER DEFAULT 0, EditUserID INTEGER DEFAULT 0);
CREATE TABLE CostCharge (ID INTEGER PRIMARY KEY AUTOINCREMENT, CostType INTEGER DEFAULT 0, ConsiderInCharge BIT NOT NULL DEFAULT 0, [Date] DATETIME, Price DOUBLE DEFAULT 0, [Desc] TEXT COLLATE NOCASE, IsPaid BIT NOT NULL DEFAULT 0, PayDate DATETIME, [Type] INTEGER, Bank INTEGER, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), RegUser INTEGER DEFAULT 0, EditUser INTEGER DEFAULT 0);
CREATE TABLE tblIncomeCharge (ID INTEGER PRIMARY KEY AUTOINCREMENT, IncomeTypeID INTEGER DEFAULT 0, ConsiderInCharge BIT NOT NULL DEFAULT 0, Dt DATETIME, Doller DOUBLE DEFAULT 0, Description TEXT COLLATE NOCASE, IsReceived BIT NOT NULL DEFAULT 0, ReceivedDate DATETIME, [Type] INTEGER, BankID INTEGER, Code TEXT COLLATE NOCASE, Dlt BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
CREATE TABLE tblChargeBankReceivedInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, IncomeID INTEGER DEFAULT 0, BankID INTEGER, Price DOUBLE DEFAULT 0, Dlt BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
CREATE TABLE FixedCost (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, Price DOUBLE DEFAULT 0, FormulaDate DATETIME, RefreshDate BIT NOT NULL DEFAULT 0, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')));
CREATE TABLE PenaltyReward (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, HomeID INTEGER DEFAULT 0, PersonID INTEGER DEFAULT 0, [Type] TEXT COLLATE NOCASE, [Date] DATETIME, Price DOUBLE DEFAULT 0, [Desc] TEXT COLLATE NOCASE, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);

-- Monthly charges: the charge, its per-unit lines, the month's charge types
CREATE TABLE Charge (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, [Year] INTEGER DEFAULT 0, [Month] INTEGER DEFAULT 0, YearMonth TEXT COLLATE NOCASE, DeclareDate DATETIME, PaymentDeadline DATETIME, AllCost DOUBLE DEFAULT 0, AllIncome DOUBLE DEFAULT 0, AllCharge DOUBLE DEFAULT 0, ProfitLoss DOUBLE DEFAULT 0, FullHomeCount INTEGER DEFAULT 0, FullPersonSum INTEGER DEFAULT 0, FullParkingSum INTEGER DEFAULT 0, FullAreaSum DOUBLE DEFAULT 0, EmptyHomeCount INTEGER DEFAULT 0, EmptyPersonSum INTEGER DEFAULT 0, EmptyParkingSum INTEGER DEFAULT 0, EmptyAreaSum DOUBLE DEFAULT 0, [Desc] TEXT COLLATE NOCASE, [Date] DATETIME, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
-- Charge.YearMonth is the charge's month as text, yyyy/mm.
CREATE TRIGGER Charge_YearMonth AFTER INSERT ON Charge WHEN NEW.YearMonth IS NULL BEGIN UPDATE Charge SET YearMonth = printf('%04d/%02d', [Year], [Month]) WHERE ID = NEW.ID; END;
CREATE TABLE ChargeDetails (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, ChargeID INTEGER DEFAULT 0, ChargeType TEXT COLLATE NOCASE, HomeID INTEGER DEFAULT 0, HomeName TEXT COLLATE NOCASE, TenantID INTEGER DEFAULT 0, TenantName TEXT COLLATE NOCASE, OwnerID INTEGER DEFAULT 0, OwnerName TEXT COLLATE NOCASE, CostID INTEGER DEFAULT 0, CostName TEXT COLLATE NOCASE, IncomeID INTEGER DEFAULT 0, IncomeName TEXT COLLATE NOCASE, PenRewardID INTEGER DEFAULT 0, PenRewardName TEXT COLLATE NOCASE, Price DOUBLE DEFAULT 0, AllPrice DOUBLE DEFAULT 0, [For] TEXT COLLATE NOCASE, Included TEXT COLLATE NOCASE, SpecHomes TEXT COLLATE NOCASE, DividedBy TEXT COLLATE NOCASE, Formula TEXT COLLATE NOCASE, PersonCount INTEGER DEFAULT 0, Area DOUBLE DEFAULT 0, Parkings INTEGER DEFAULT 0, [Desc] TEXT COLLATE NOCASE, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
-- CBSD and CW: rows kept per charge, cleared when the charge is deleted (Charge.Delete); nothing in the code writes them.
CREATE TABLE CBSD (ID INTEGER PRIMARY KEY AUTOINCREMENT, ChargeID INTEGER DEFAULT 0);
CREATE TABLE CW (ID INTEGER PRIMARY KEY AUTOINCREMENT, ChargeID INTEGER DEFAULT 0);

-- Reminders, notices, list settings
CREATE TABLE Reminders (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, [Date] DATETIME, [Number] INTEGER DEFAULT 0, PersonID INTEGER, PersonName TEXT COLLATE NOCASE, [Type] TEXT COLLATE NOCASE, RefID INTEGER, [Status] BIT NOT NULL DEFAULT 0, Deleted BIT NOT NULL DEFAULT 0, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), UserID INTEGER DEFAULT 0);
-- Reminders.PersonName is the person's name, taken from Person when the reminder is saved or the person renamed.
CREATE TRIGGER Reminders_PersonName_Insert AFTER INSERT ON Reminders WHEN NEW.PersonID IS NOT NULL BEGIN UPDATE Reminders SET PersonName = (SELECT [Name] FROM Person WHERE ID = NEW.PersonID) WHERE ID = NEW.ID; END;
CREATE TRIGGER Reminders_PersonName_Update AFTER UPDATE OF PersonID ON Reminders BEGIN UPDATE Reminders SET PersonName = (SELECT [Name] FROM Person WHERE ID = NEW.PersonID) WHERE ID = NEW.ID; END;
CREATE TRIGGER Reminders_PersonName_Person AFTER UPDATE OF [Name] ON Person BEGIN UPDATE Reminders SET PersonName = NEW.[Name] WHERE PersonID = NEW.ID; END;
CREATE TABLE notice (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE, Content TEXT COLLATE NOCASE, [Date] DATETIME, RegTime DATETIME DEFAULT (datetime('now','localtime')), EditTime DATETIME DEFAULT (datetime('now','localtime')), RegUserID INTEGER DEFAULT 0);
CREATE TABLE holidaies (ID INTEGER PRIMARY KEY AUTOINCREMENT, [date] DATETIME, [name] TEXT COLLATE NOCASE);
CREATE TABLE T_SortColumns (srID INTEGER PRIMARY KEY AUTOINCREMENT, srFormName TEXT COLLATE NOCASE, srLevel1Name TEXT COLLATE NOCASE, srLevel1Asc BIT NOT NULL DEFAULT 1, srLevel2Name TEXT COLLATE NOCASE, srLevel2Asc BIT NOT NULL DEFAULT 1, srUseCustomShow BIT NOT NULL DEFAULT 0, srRegTime DATETIME DEFAULT (datetime('now','localtime')), srEditTime DATETIME DEFAULT (datetime('now','localtime')), srUserID INTEGER DEFAULT 0);
CREATE TABLE T_ShowFields (shID INTEGER PRIMARY KEY AUTOINCREMENT, shFormName TEXT COLLATE NOCASE, shColumnName TEXT COLLATE NOCASE, shColumnNameFa TEXT COLLATE NOCASE, shRegTime DATETIME DEFAULT (datetime('now','localtime')), shEditTime DATETIME DEFAULT (datetime('now','localtime')), shUserID INTEGER DEFAULT 0);

-- Settings (Settings is the one settings table; the code's "setting" is this table too)
CREATE TABLE Settings (ID INTEGER PRIMARY KEY AUTOINCREMENT, Variable TEXT COLLATE NOCASE, [Value] TEXT COLLATE NOCASE, [Name] INTEGER DEFAULT 0, Logo INTEGER DEFAULT 0, Tel INTEGER DEFAULT 0, Address INTEGER DEFAULT 0, FactorGroup INTEGER DEFAULT 0, FactorSubGroup INTEGER DEFAULT 0, FactorSerial INTEGER DEFAULT 0, AutoUpdate INTEGER DEFAULT 1, DateLanguage INTEGER DEFAULT 2, EnterDateLanguage INTEGER DEFAULT 2, NumberLanguage INTEGER DEFAULT 2, FormatMoney INTEGER DEFAULT 0, FormatValue INTEGER DEFAULT 0, PaperSize INTEGER DEFAULT 0, ToolbarImageSize INTEGER DEFAULT 0, AutoSizeList INTEGER DEFAULT 0, PrintDate INTEGER DEFAULT 2, PrintDateColor INTEGER DEFAULT 2, BackColorTitle TEXT COLLATE NOCASE DEFAULT '#C8C8C8', BackColorHeader TEXT COLLATE NOCASE DEFAULT '#E0E0E0', BackColorOdd TEXT COLLATE NOCASE DEFAULT '#FFFFFF', BackColorEven TEXT COLLATE NOCASE DEFAULT '#F4F4F4', NameText TEXT COLLATE NOCASE DEFAULT '', TelText TEXT COLLATE NOCASE DEFAULT '', AddressText TEXT COLLATE NOCASE DEFAULT '', LogoSizeA4 TEXT COLLATE NOCASE DEFAULT '80', LogoSizeA5 TEXT COLLATE NOCASE DEFAULT '60', LogoSizeFish TEXT COLLATE NOCASE DEFAULT '50', FactorNumber INTEGER DEFAULT 2, FactorDate INTEGER DEFAULT 2, FactorTel INTEGER DEFAULT 2, FactorMobile INTEGER DEFAULT 2, FactorAddress INTEGER DEFAULT 2, LastCheckUpdate DATETIME, Currency TEXT COLLATE NOCASE, [Line] TEXT COLLATE NOCASE, BackColor TEXT COLLATE NOCASE, SearchCount INTEGER DEFAULT 0, TaxText TEXT COLLATE NOCASE, simple_numbering_pattern TEXT COLLATE NOCASE, BackupAuto BIT NOT NULL DEFAULT 0, BackupDays INTEGER DEFAULT 0, BackupPath TEXT COLLATE NOCASE, LastBackup DATETIME, BackupWebAuto BIT NOT NULL DEFAULT 0, BackupWebDays INTEGER DEFAULT 0, LastBackupWeb DATETIME, BackupWebType INTEGER DEFAULT 0, BackupWebFtpServer TEXT COLLATE NOCASE, BackupWebFtpUser TEXT COLLATE NOCASE, BackupWebFtpPass TEXT COLLATE NOCASE, BackupWebMailServer TEXT COLLATE NOCASE, BackupWebPort INTEGER DEFAULT 587, BackupWebSsl BIT NOT NULL DEFAULT 1, BackupWebMailUser TEXT COLLATE NOCASE, BackupWebMailPass TEXT COLLATE NOCASE, BackupWebMailSender TEXT COLLATE NOCASE, BackupWebMailReceiver TEXT COLLATE NOCASE, FactorTableName INTEGER DEFAULT 0, FactorTableNo INTEGER DEFAULT 2, FactorEndTime INTEGER DEFAULT 2, FactorAmountLetter INTEGER DEFAULT 2, FactorDebtor INTEGER DEFAULT 0, FactorDebtorLetter INTEGER DEFAULT 0, FactorDesc INTEGER DEFAULT 2, MainToolbarImageSize INTEGER DEFAULT 0, FishWidth TEXT COLLATE NOCASE DEFAULT '280', ShowValues TEXT COLLATE NOCASE);
CREATE TABLE SMS (P1 TEXT COLLATE NOCASE, P2 TEXT COLLATE NOCASE, P3 TEXT COLLATE NOCASE, P4 TEXT COLLATE NOCASE, P5 TEXT COLLATE NOCASE);
CREATE TABLE DBLocal (ID INTEGER PRIMARY KEY AUTOINCREMENT, Path TEXT COLLATE NOCASE, Server BIT NOT NULL DEFAULT 0);
CREATE TABLE UserSetting (ID INTEGER PRIMARY KEY AUTOINCREMENT, IsUserPanel BIT NOT NULL DEFAULT 0);
CREATE TABLE Vars (ID INTEGER PRIMARY KEY AUTOINCREMENT, DebtTab TEXT COLLATE NOCASE, ExpTime DATETIME, ExpValue TEXT COLLATE NOCASE, LastBackup DATETIME, LastBackupWeb DATETIME);
CREATE TABLE ProgramVer (Counter INTEGER PRIMARY KEY AUTOINCREMENT, Ver TEXT COLLATE NOCASE, RegTime DATETIME DEFAULT (datetime('now','localtime')));
CREATE TABLE Info (SoftCode INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT COLLATE NOCASE, [Value] TEXT COLLATE NOCASE, IntId TEXT COLLATE NOCASE, LisanceType TEXT COLLATE NOCASE, [Year] TEXT COLLATE NOCASE, LisanceId TEXT COLLATE NOCASE, LisanceKey TEXT COLLATE NOCASE, LisanceName TEXT COLLATE NOCASE, FarsiName TEXT COLLATE NOCASE, Version TEXT COLLATE NOCASE, EnglishAn TEXT COLLATE NOCASE, YearColor TEXT COLLATE NOCASE, StDate DATETIME, EndDate DATETIME, ClientCode TEXT COLLATE NOCASE, [Status] TEXT COLLATE NOCASE);
CREATE TABLE Pass (KeyPass TEXT COLLATE NOCASE, Pass TEXT COLLATE NOCASE);
CREATE TABLE ValdaLor (ID INTEGER PRIMARY KEY AUTOINCREMENT, NameAr TEXT COLLATE NOCASE, NameEn TEXT COLLATE NOCASE, Phone TEXT COLLATE NOCASE, Email TEXT COLLATE NOCASE, StartDate DATETIME, FinishDate DATETIME);
CREATE TABLE EF (ID INTEGER PRIMARY KEY AUTOINCREMENT, uCode TEXT COLLATE NOCASE, aCode TEXT COLLATE NOCASE, Sys TEXT COLLATE NOCASE, Synced BIT NOT NULL DEFAULT 0);
CREATE TABLE F_HELPDATA (ID INTEGER PRIMARY KEY AUTOINCREMENT, qadate TEXT COLLATE NOCASE, ts TEXT COLLATE NOCASE);

-- One-value tables filled by Utils.CorrectItemValues, and the printed items of tblDisplayItems
CREATE TABLE tblWageInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, WageInfo TEXT COLLATE NOCASE);
CREATE TABLE tblItemInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, ItemInfo TEXT COLLATE NOCASE);
CREATE TABLE tblBuyerInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, BuyerInfo TEXT COLLATE NOCASE);
CREATE TABLE tblFactorInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, FactorInfo TEXT COLLATE NOCASE);
CREATE TABLE tblSaleInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, SaleInfo TEXT COLLATE NOCASE);
CREATE TABLE tblConnectionStrings (ID INTEGER PRIMARY KEY AUTOINCREMENT, ConnectionString TEXT COLLATE NOCASE);
CREATE TABLE tblBackupPlace (ID INTEGER PRIMARY KEY AUTOINCREMENT, BackupPlace TEXT COLLATE NOCASE);
CREATE TABLE tblBackupInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, LastBackup TEXT COLLATE NOCASE);
CREATE TABLE tblSpecs (ID INTEGER PRIMARY KEY AUTOINCREMENT, FileVersion TEXT COLLATE NOCASE);
CREATE TABLE tblSpec (ID INTEGER PRIMARY KEY AUTOINCREMENT, DefaultDb TEXT COLLATE NOCASE);
CREATE TABLE tblRejectInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, DateTransform TEXT COLLATE NOCASE);
CREATE TABLE tblFinanceDocAccess (ID INTEGER PRIMARY KEY AUTOINCREMENT, FinancialDocument TEXT COLLATE NOCASE, Cheque TEXT COLLATE NOCASE, IndebtednessNo TEXT COLLATE NOCASE);
CREATE TABLE tblBuyerAccess (ID INTEGER PRIMARY KEY AUTOINCREMENT, Buyer TEXT COLLATE NOCASE, Seller TEXT COLLATE NOCASE, Department TEXT COLLATE NOCASE, [User] TEXT COLLATE NOCASE);
CREATE TABLE tblItemAccess (ID INTEGER PRIMARY KEY AUTOINCREMENT, Item TEXT COLLATE NOCASE, ItemGroup TEXT COLLATE NOCASE);
CREATE TABLE tblReportInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, WebBrowserGuide TEXT COLLATE NOCASE, WebBrowserTerms TEXT COLLATE NOCASE, WebBrowserPriceList TEXT COLLATE NOCASE);
CREATE TABLE tblSMS (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Status] TEXT COLLATE NOCASE);
CREATE TABLE tblPatternSMS (ID INTEGER PRIMARY KEY AUTOINCREMENT, PatternSMS TEXT COLLATE NOCASE);
CREATE TABLE tblPatternReturn (ID INTEGER PRIMARY KEY AUTOINCREMENT, PatternReturn TEXT COLLATE NOCASE);
CREATE TABLE tblPatternBuyerPayment (ID INTEGER PRIMARY KEY AUTOINCREMENT, PatternBuyerPayment TEXT COLLATE NOCASE);
CREATE TABLE tblUserEmails (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Status] TEXT COLLATE NOCASE);
CREATE TABLE tblDisplayItems (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] BIT NOT NULL DEFAULT 0, Logo BIT NOT NULL DEFAULT 0, Tel BIT NOT NULL DEFAULT 0, Address BIT NOT NULL DEFAULT 0, FactorGroup BIT NOT NULL DEFAULT 0, FactorSubGroup BIT NOT NULL DEFAULT 0, FactorSerial BIT NOT NULL DEFAULT 0);

-- Tables of the other editions (club, game club, parking, accounting) that shared code still names: empty here
CREATE TABLE Games (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Name] TEXT COLLATE NOCASE);
CREATE TABLE Factor (ID INTEGER PRIMARY KEY AUTOINCREMENT, BankID INTEGER, PersonID INTEGER DEFAULT 0, [Date] DATETIME, Price DOUBLE DEFAULT 0);
CREATE TABLE FactorLog (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Sale (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE PersonCharge (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE CarCharge (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE CAR (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Reservation (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE credit (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Organization (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE GPColItem (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Incident (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE StopRecord (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE HardwareAccessLog (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE AccessControl (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE EzPark_Transaction (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE EasyPay_Transaction (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE PaymentDocument (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE Finance (ID INTEGER PRIMARY KEY AUTOINCREMENT, BoxCode INTEGER DEFAULT 0, CheckBank INTEGER DEFAULT 0, Code TEXT COLLATE NOCASE, Factor INTEGER DEFAULT 0, SubID INTEGER DEFAULT 0);
CREATE TABLE Buysell (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE DebtV3 (ID INTEGER PRIMARY KEY AUTOINCREMENT);

-- Views: the Access saved queries the code selects from as tables.
-- A unit's charge lines go to its tenant when the line has one, else to its owner; line prices are negative for what the unit owes,
-- so the amount owed is -total(Price).
-- The months that have a charge (ID = the charge's ID), newest first.
CREATE VIEW YearMonth AS SELECT ID, [Year], [Month] FROM Charge WHERE Deleted = 0 ORDER BY [Year] DESC, [Month] DESC;
-- Active units with their counts; Parties = occupied, EmptyHome = empty (State 'خالی').
CREATE VIEW YekNafareh AS SELECT ID, [Name], CAST(PersonCount AS REAL) AS PersonCount, CAST(ParkingsID AS REAL) AS ParkingCount, CAST(Area AS REAL) AS Area, (ifnull(State, '') <> 'خالی') AS Parties, (ifnull(State, '') = 'خالی') AS EmptyHome FROM houses WHERE DeletedMark = 1 AND Deleted = 0;
-- What each tenant or owner owes on each charge, per unit (bills to print).
CREATE VIEW viewChargePrint AS SELECT cd.ChargeID, cd.HomeID, h.[Name] AS HomeName, h.Block AS HomeBlock, h.[Floor] AS HomeFloor, h.[No] AS HomeNo, h.State AS HomeState, (CASE WHEN cd.TenantID <> 0 THEN cd.TenantID ELSE cd.OwnerID END) AS SenderID, p.[Name] AS SenderName, (CASE WHEN cd.TenantID <> 0 THEN 'مستاجر' ELSE 'مالک' END) AS SenderType, p.Sex AS SenderSex, p.Mobile AS SenderMobile, -total(cd.Price) AS Price
  FROM ChargeDetails cd LEFT JOIN houses h ON h.ID = cd.HomeID LEFT JOIN Person p ON p.ID = (CASE WHEN cd.TenantID <> 0 THEN cd.TenantID ELSE cd.OwnerID END)
  GROUP BY cd.ChargeID, cd.HomeID, SenderID, SenderType;
-- The same by month, with names, for the charge report (Check1 = the charge's yyyy/mm; PersonType as the report's filter names it).
CREATE VIEW ViewChargeReport3 AS SELECT printf('%04d/%02d', c.[Year], c.[Month]) AS Check1, cd.ChargeID, c.[Date] AS [Date], cd.HomeID, h.[Name] AS HomeName, h.Block AS HomeBlock, h.[Floor] AS HomeFloor, h.[No] AS HomeNo, h.State AS HomeState, (CASE WHEN cd.TenantID <> 0 THEN cd.TenantID ELSE cd.OwnerID END) AS PersonID, p.[Name] AS PersonName, (CASE WHEN cd.TenantID <> 0 THEN 'مستاجر' ELSE 'مالک' END) AS TypeName, (CASE WHEN cd.TenantID <> 0 THEN 'ساکن' ELSE 'مالک' END) AS PersonType, -total(cd.Price) AS DPrice
  FROM ChargeDetails cd JOIN Charge c ON c.ID = cd.ChargeID LEFT JOIN houses h ON h.ID = cd.HomeID LEFT JOIN Person p ON p.ID = (CASE WHEN cd.TenantID <> 0 THEN cd.TenantID ELSE cd.OwnerID END)
  WHERE c.Deleted = 0 GROUP BY cd.ChargeID, cd.HomeID, PersonID, TypeName;
-- Bank ledger, one row per bank: saldo = receipts - pays - paid costs + received incomes - transfers out + transfers in;
-- b1id / b2id are the bank's ID when it is the source / destination of a transfer, else NULL.
CREATE VIEW v_BankLog AS SELECT b.ID AS id, b.FirstAmount,
  (SELECT total(Price) FROM Receive WHERE BankID = b.ID AND Deleted = 0) - (SELECT total(CPrice) FROM Pay WHERE BankID = b.ID AND ifnull(Deleted, 0) = 0)
  - (SELECT total(Price) FROM CostCharge WHERE Bank = b.ID AND IsPaid = 1 AND Deleted = 0) + (SELECT total(Doller) FROM tblIncomeCharge WHERE BankID = b.ID AND IsReceived = 1 AND Dlt = 0)
  - (SELECT total(Price) FROM Transfer WHERE Bank1ID = b.ID AND Deleted = 0) + (SELECT total(Price) FROM Transfer WHERE Bank2ID = b.ID AND Deleted = 0) AS saldo,
  (CASE WHEN EXISTS (SELECT 1 FROM Transfer WHERE Bank1ID = b.ID AND Deleted = 0) THEN b.ID END) AS b1id,
  (CASE WHEN EXISTS (SELECT 1 FROM Transfer WHERE Bank2ID = b.ID AND Deleted = 0) THEN b.ID END) AS b2id
  FROM Bank b;
-- Incomes with their type's name.
CREATE VIEW Income AS SELECT ic.ID, ic.IncomeTypeID, it.[Name] AS IncomeTypeName, ic.Doller AS Price, ic.IsReceived, ic.ReceivedDate, ic.BankID, ic.Dt AS [Date], ic.ConsiderInCharge, ic.RegTime FROM tblIncomeCharge ic LEFT JOIN IncomeTypeCharge it ON it.ID = ic.IncomeTypeID WHERE ic.Dlt = 0;
-- Money movements for the finance chart: FinType is the chart's kind ('بستانکاری' credit, 'بدهکاری' debit, 'دارایی' costs, 'سایر' incomes, 'Transaction' transfers).
CREATE VIEW Financial AS
  SELECT 'بستانکاری' AS FinType, r.[Date] AS FinDate, r.Price AS Amount, r.BankID, p.PersonGroupID AS GroupID, r.PersonID, NULL AS TypeID, (CASE WHEN r.Deleted THEN r.EditTime END) AS DelDate FROM Receive r LEFT JOIN Person p ON p.ID = r.PersonID
  UNION ALL SELECT 'بدهکاری', y.QDate, y.CPrice, y.BankID, p.PersonGroupID, y.Person, NULL, (CASE WHEN y.Deleted THEN y.EditTime END) FROM Pay y LEFT JOIN Person p ON p.ID = y.Person
  UNION ALL SELECT 'بستانکاری', k.[Date], k.Price, NULL, p.PersonGroupID, k.PersonID, NULL, (CASE WHEN k.Deleted THEN k.EditTime END) FROM Creditors k LEFT JOIN Person p ON p.ID = k.PersonID
  UNION ALL SELECT 'بدهکاری', d.[Date], d.Price, NULL, p.PersonGroupID, d.PersonID, NULL, (CASE WHEN d.Deleted THEN d.EditTime END) FROM Debtors d LEFT JOIN Person p ON p.ID = d.PersonID
  UNION ALL SELECT 'دارایی', c.[Date], c.Price, c.Bank, NULL, NULL, c.CostType, (CASE WHEN c.Deleted THEN c.EditTime END) FROM CostCharge c
  UNION ALL SELECT 'سایر', i.Dt, i.Doller, i.BankID, NULL, NULL, i.IncomeTypeID, (CASE WHEN i.Dlt THEN i.EditTime END) FROM tblIncomeCharge i
  UNION ALL SELECT 'Transaction', t.[Date], t.Price, t.Bank1ID, NULL, NULL, NULL, (CASE WHEN t.Deleted THEN t.EditTime END) FROM Transfer t;
-- Brief and profit reports (one row per unit, person, game or type; Date = the latest date in it).
CREATE VIEW Combined AS SELECT cd.HomeID AS ID, cd.HomeID, -total(cd.Price) AS [Sum], MAX(c.[Date]) AS [Date] FROM ChargeDetails cd JOIN Charge c ON c.ID = cd.ChargeID WHERE c.Deleted = 0 GROUP BY cd.HomeID;
CREATE VIEW QuerySilver AS SELECT cd.HomeID AS ID, cd.HomeID, -total(cd.Price) AS [Sum], MAX(c.[Date]) AS [Date] FROM ChargeDetails cd JOIN Charge c ON c.ID = cd.ChargeID WHERE c.Deleted = 0 GROUP BY cd.HomeID;
CREATE VIEW QueryBronze AS SELECT (CASE WHEN cd.TenantID <> 0 THEN cd.TenantID ELSE cd.OwnerID END) AS ID, (CASE WHEN cd.TenantID <> 0 THEN cd.TenantID ELSE cd.OwnerID END) AS PersonID, -total(cd.Price) AS [Sum], MAX(c.[Date]) AS [Date] FROM ChargeDetails cd JOIN Charge c ON c.ID = cd.ChargeID WHERE c.Deleted = 0 GROUP BY PersonID;
CREATE VIEW QueryClub AS SELECT PersonID AS ID, PersonID, total(Price) AS [Sum], MAX([Date]) AS [Date] FROM Receive WHERE Deleted = 0 GROUP BY PersonID;
CREATE VIEW QueryAcademy AS SELECT PersonID AS ID, PersonID, total(Price) AS [Sum], MAX([Date]) AS [Date] FROM Receive WHERE Deleted = 0 GROUP BY PersonID;
CREATE VIEW QueryGames AS SELECT ID, ID AS GameID, 0.0 AS [Sum], NULL AS [Date] FROM Games;
CREATE VIEW v_Profit AS
  SELECT it.ID, it.[Name] AS Title, total(ic.Doller) AS SumPrice, MAX(ic.Dt) AS [Date] FROM IncomeTypeCharge it JOIN tblIncomeCharge ic ON ic.IncomeTypeID = it.ID AND ic.Dlt = 0 GROUP BY it.ID
  UNION ALL SELECT ct.ID, ct.[Name], -total(cc.Price), MAX(cc.[Date]) FROM CostType ct JOIN CostCharge cc ON cc.CostType = ct.ID AND cc.Deleted = 0 GROUP BY ct.ID;
-- Debtor/creditor report of the charge edition (DebtorCreditor.Cash_*): the people, and each person's sums.
CREATE VIEW partSearchDebtorCreditorCash AS SELECT p.ID, p.PersonGroupID, g.PGName AS PersonGroupName, p.Code, p.[Type] AS PersonType, p.[Name], p.PersonFirstName AS FirstName, p.PersonLastName AS LastName, p.Sex, p.Tel, p.Mobile, p.Email, p.Fax, p.Address, p.[Desc] AS Description FROM Person p LEFT JOIN PersonGroup g ON g.ID = p.PersonGroupID;
CREATE VIEW partFirstDateDebtorCreditorCash AS SELECT p.ID AS PersonID,
  (SELECT total(CPrice) FROM Pay WHERE Person = p.ID AND ifnull(Deleted, 0) = 0) AS PaySum, (SELECT total(Price) FROM Receive WHERE PersonID = p.ID AND Deleted = 0) AS ReceiveSum,
  (SELECT total(Price) FROM Debtors WHERE PersonID = p.ID AND Deleted = 0) AS DebtorSum, (SELECT total(Price) FROM Creditors WHERE PersonID = p.ID AND Deleted = 0) AS CreditorSum,
  (SELECT -total(cd.Price) FROM ChargeDetails cd JOIN Charge c ON c.ID = cd.ChargeID AND c.Deleted = 0 WHERE (CASE WHEN cd.TenantID <> 0 THEN cd.TenantID ELSE cd.OwnerID END) = p.ID) AS ChargeSum,
  0.0 AS ClassSum, 0.0 AS ServiceSum, 0.0 AS FactorSum, ifnull(p.PreDebt, 0) AS PreDebt FROM Person p;
-- In Access this one took @DateFrom/@DateTo; a view takes no parameters, so it gives the same all-time sums.
CREATE VIEW partSumDebebtorCreditorCash AS SELECT * FROM partFirstDateDebtorCreditorCash;
-- The month's costs, incomes and penalties/rewards that a charge is computed from (the union CostIncome.GetList builds), over these tables.
CREATE VIEW v_CostIncome AS
  SELECT cc.ID, ct.[Name] AS ChargeType, 'هزینه' AS TableName, 'هزینه' AS [Type], 0 AS HomeID, 0 AS PersonID, cc.CostType AS TypeID, cc.[Date] AS [Date], cc.Price AS Price, ifnull(ct.[For], '') AS [For], ifnull(ct.Included, '') AS Included, ifnull(ct.DividedBY, '') AS DividedBy FROM CostCharge cc LEFT JOIN CostType ct ON ct.ID = cc.CostType WHERE cc.Deleted = 0 AND cc.ConsiderInCharge = 1
  UNION ALL SELECT ic.ID, it.[Name], 'درآمد', 'درآمد', 0, 0, ic.IncomeTypeID, ic.Dt, ic.Doller, ifnull(it.[For], ''), ifnull(it.Included, ''), ifnull(it.DividedBY, '') FROM tblIncomeCharge ic LEFT JOIN IncomeTypeCharge it ON it.ID = ic.IncomeTypeID WHERE ic.Dlt = 0 AND ic.ConsiderInCharge = 1
  UNION ALL SELECT pr.ID, pr.[Name], pr.[Type], pr.[Type], pr.HomeID, pr.PersonID, pr.ID, pr.[Date], pr.Price, '', '', '' FROM PenaltyReward pr WHERE pr.Deleted = 0;

-- The month's charge types that a charge is computed from (ChargeType.GetList): one row per cost, income, penalty or reward
-- of table v_CostIncome, ID = its type's ID (a penalty's or reward's own ID), InsertDate = its date. Type is how it is shared:
-- 'هزینه'/'درآمد' by the formula A + B*persons + C*area + D*parkings of its type,
-- SumPrice being the formula summed over the units it includes; a penalty's or reward's Included is its unit's ID.
CREATE VIEW tblChargeType AS
  SELECT ct.ID, 'هزینه' AS [Type], ct.[For], ct.Included, ct.CoefConst AS A, ct.CoefPeople AS B, ct.CoefArea AS C, ct.CoefParking AS D, '' AS Formula1, '' AS Formula2, '' AS Formula3, '' AS Formula4,
    (SELECT total(ct.CoefConst + ct.CoefPeople * h.PersonCount + ct.CoefArea * h.Area + ct.CoefParking * h.ParkingsID) FROM houses h WHERE h.DeletedMark = 1 AND h.Deleted = 0 AND (ct.Included = 'تمام واحدها' OR ifnull(h.State, '') = ct.Included OR h.ID IN (SELECT 房屋ID FROM tbSpecHome WHERE 类型名称 = 'SpecHome' AND 类型编号 = ct.ID AND ct.Included = 'واحدهای خاص'))) AS SumPrice, cc.[Date] AS InsertDate
  FROM CostCharge cc JOIN CostType ct ON ct.ID = cc.CostType WHERE cc.Deleted = 0 AND cc.ConsiderInCharge = 1
  UNION ALL SELECT it.ID, 'درآمد', it.[For], it.Included, it.CoefConst, it.CoefPeople, it.CoefArea, it.CoefParking, '', '', '', '',
    (SELECT total(it.CoefConst + it.CoefPeople * h.PersonCount + it.CoefArea * h.Area + it.CoefParking * h.ParkingsID) FROM houses h WHERE h.DeletedMark = 1 AND h.Deleted = 0 AND (it.Included = 'تمام واحدها' OR ifnull(h.State, '') = it.Included OR h.ID IN (SELECT 房屋ID FROM tbSpecHome WHERE 类型名称 = 'IncomeType' AND 类型编号 = it.ID AND it.Included = 'واحدهای خاص'))), ic.Dt
  FROM tblIncomeCharge ic JOIN IncomeTypeCharge it ON it.ID = ic.IncomeTypeID WHERE ic.Dlt = 0 AND ic.ConsiderInCharge = 1
  UNION ALL SELECT pr.ID, pr.[Type], '', CAST(pr.HomeID AS TEXT), 0.0, 0.0, 0.0, 0.0, '', '', '', '', pr.Price, pr.[Date] FROM PenaltyReward pr WHERE pr.Deleted = 0;

-- A charge's fixed charge as the charge form shows it when the charge is opened again (ChargeDetail.GetFixedCharge):
-- ID = the charge's ID, how it was shared, for whom, over which units, and the amount typed (0 for each unit's own fixed charge).
CREATE VIEW CostCharges AS SELECT ChargeID AS ID, DividedBy, [For], Included, MAX(CASE WHEN DividedBy = 'ثابت' THEN 0.0 ELSE AllPrice END) AS Price FROM ChargeDetails WHERE CostName = 'شارژ ثابت' GROUP BY ChargeID;
-- The slips (FinancialPrintForm): a payment, receipt, cost, income or transfer as the slip reads it (another edition's tables
-- FinancialOf*, over this program's ones): Amount/NumberConversion its amount, Bank its account's name, StateLang 2 (an invoice),
-- Weight and Karat empty (gold editions), PaymentTypeName how it was paid; the *Description views give its number.
CREATE VIEW Accounts AS SELECT ID, [Name] FROM Bank;
CREATE VIEW FinancialOfPay AS SELECT y.ID, ifnull(y.BankID, 0) AS AccountID, y.CPrice AS Amount, y.CPrice AS NumberConversion, ifnull(b.[Name], '') AS Bank, '' AS Weight, '' AS Karat, 2 AS StateLang, y.QDate AS [Date], ifnull(b.[Name], '') AS PaymentTypeName, p.[Name] AS FromAccountName FROM Pay y LEFT JOIN Bank b ON b.ID = ifnull(y.BankID, 0) LEFT JOIN Person p ON p.ID = y.Person;
CREATE VIEW FinancialOfPayDescription AS SELECT ID AS PayID, CAST(ID AS TEXT) AS [Number], [Desc] AS Description FROM Pay;
CREATE VIEW FinancialOfReceived AS SELECT r.ID, ifnull(r.BankID, 0) AS AccountID, r.Price AS Amount, r.Price AS NumberConversion, ifnull(b.[Name], '') AS Bank, '' AS Weight, '' AS Karat, 2 AS StateLang, r.[Date] AS [Date], ifnull(b.[Name], '') AS PaymentTypeName, p.[Name] AS FromAccountName FROM Receive r LEFT JOIN Bank b ON b.ID = ifnull(r.BankID, 0) LEFT JOIN Person p ON p.ID = r.PersonID;
CREATE VIEW FinancialOfReceivedDescription AS SELECT ID AS ReceivedID, CAST(ID AS TEXT) AS [Number], [Desc] AS Description FROM Receive;
CREATE VIEW FinancialOfCost AS SELECT c.ID, printf('%,d', round(c.Price)) AS Money, c.Price AS Amount, c.Price AS NumberConversion, ifnull(b.[Name], '') AS Bank, 2 AS StateLang, c.[Date] AS [Date], ifnull(b.[Name], '') AS PaymentTypeName FROM CostCharge c LEFT JOIN Bank b ON b.ID = c.Bank;
CREATE VIEW FinancialOfCostDescription AS SELECT ID AS CostID, CAST(ID AS TEXT) AS [Number], [Desc] AS Description FROM CostCharge;
CREATE VIEW FinancialOfIncome AS SELECT i.ID, printf('%,d', round(i.Doller)) AS [Value], i.Doller AS Amount, i.Doller AS NumberConversion, ifnull(b.[Name], '') AS Bank, 2 AS StateLang, i.Dt AS [Date], ifnull(b.[Name], '') AS PaymentTypeName FROM tblIncomeCharge i LEFT JOIN Bank b ON b.ID = i.BankID;
CREATE VIEW FinancialOfIncomeDescription AS SELECT ID AS IncomeID, CAST(ID AS TEXT) AS [Number], Description FROM tblIncomeCharge;
CREATE VIEW FinancialOfTransfer AS SELECT t.ID, CAST(t.ID AS TEXT) AS [Number], t.Price AS Amount, t.Price AS NumberConversion, '' AS Bank, t.[Date] AS [Date], ifnull(b1.[Name], '') AS FromAccountName, ifnull(b2.[Name], '') AS ToAccountName FROM Transfer t LEFT JOIN Bank b1 ON b1.ID = t.Bank1ID LEFT JOIN Bank b2 ON b2.ID = t.Bank2ID;

-- Rows the program expects in a new database
INSERT INTO Users (ID, UserName, Password, FirstName, LastName, [Default]) VALUES (1, 'admin', '', 'مدیر', 'سیستم', 1);
INSERT INTO PersonGroup (ID, PGName) VALUES (1, 'تست');
INSERT INTO Bank (ID, [Name], FirstAmount, [Default], [Status]) VALUES (0, 'نقدی', 0, 1, 1);
INSERT INTO CostType (ID, [Name], [For], Included, DividedBY, [Desc], CoefConst) VALUES (1, 'شارژ ثابت', 'آپارتمان', 'تمام واحدها', 'ثابت', '', 1);
INSERT INTO Settings (ID, Variable, [Value], simple_numbering_pattern) VALUES (1, 'SoftwareFont', '0', ''), (2, 'Background', '', '');
INSERT INTO SMS (P1, P2, P3, P4, P5) VALUES ('1%$&پنل پیامک محلی%$&http://127.0.0.1:8090/%$&%$&,%$&1%$&http://127.0.0.1:8090/send?from={0}&to={1}&text={2}&user={3}&pass={4}%$&public class Function { public static string SMSResult(string x) { string[] a = x.Split(new char[] { '';'' }, 3); return a.Length < 3 ? x : (a[0] == "OK" ? a[1] : "0") + "#R" + a[2]; } }', '', 'False', '', '');
INSERT INTO DBLocal (ID, Path, Server) VALUES (1, '', 0);
INSERT INTO Vars (ID) VALUES (1);
INSERT INTO ProgramVer (Counter, Ver) VALUES (1, '3.1.0.0');
INSERT INTO Info (SoftCode, Title, [Value], Version) VALUES (1, 'Version', '3.1.0.0', '3.1.0.0'), (2, 'Type', NULL, NULL), (3, 'OAuthUsername', NULL, NULL), (4, 'CurentYear', NULL, NULL), (5, 'YearState', NULL, NULL);
INSERT INTO Pass (KeyPass, Pass) VALUES ('EasyPass', '10110119');
INSERT INTO EF (ID, uCode, aCode, Sys, Synced) VALUES (1, '', '', '', 0), (2, '', '', '', 0), (3, '', '', '', 0);
-- The licence's rows (License.check): the clock check's date (1), the customer code (4) and key (5) the activation saves, the activation balance (6, 0 encrypted); a new database holds no key.
INSERT INTO F_HELPDATA (ID, qadate, ts) VALUES (1, '', ''), (2, '', ''), (3, '', ''), (4, '', ''), (5, '', ''), (6, '', 'Crb04RcdzUk07coS4GEadg==');
INSERT INTO tblDisplayItems (ID, [Name], Logo, Tel, Address) VALUES (1, 1, 1, 0, 0), (2, 0, 0, 1, 0), (3, 0, 0, 0, 1), (4, 0, 0, 0, 0);
