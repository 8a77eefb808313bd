-- The program's database: every table and column that the code reads or writes, as SQL Server
-- DDL. Public.DatabaseManager.AttachDatabase runs this file on a database that does not exist yet
-- (sg.mdf, SGBack.mdf), so a first start on an empty server works. Types follow the MainDB classes
-- and how the code uses each column; numbers read back through Convert.ToInt64/ToDouble start at 0.

CREATE TABLE [AccessBankUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [bankPK] bigint NULL DEFAULT 0
);

CREATE TABLE [AccessCustomers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [value] nvarchar(max) NULL,
    [userGroupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [contactPK] bigint NULL DEFAULT 0
);

CREATE TABLE [accessdepoUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0
);

CREATE TABLE [AccessForms] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [form] nvarchar(max) NULL
);

CREATE TABLE [AccessIUD] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [AccessSHLevel] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [level] bigint NULL DEFAULT 0,
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [af] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [part1] float NULL DEFAULT 0,
    [part2] float NULL DEFAULT 0
);

CREATE TABLE [AFBForooshDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [AFBKharidDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [afForooshDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [AFKharidDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [AGBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [mojoodiTotal] float NULL DEFAULT 0,
    [mojoodiDepo] float NULL DEFAULT 0,
    [shomaresh] float NULL DEFAULT 0,
    [headerPK] bigint NULL DEFAULT 0,
    [moghayerat] float NULL DEFAULT 0,
    [aMoghayeratAverage] float NULL DEFAULT 0,
    [aMoghayeratLastKharid] float NULL DEFAULT 0,
    [shomaresh2] float NULL DEFAULT 0,
    [shomareshM] float NULL DEFAULT 0
);

CREATE TABLE [AGHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [subject] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [depoPK] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL
);

CREATE TABLE [AmaniAvaleDore] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [status] nvarchar(max) NULL,
    [productPK] bigint NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [depoPK] bigint NULL DEFAULT 0,
    [contactpk] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [anbarKalayeAmaniDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [anbartoanbar] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [depoSource] bigint NULL DEFAULT 0,
    [depoDestination] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [quantity] float NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [sanadNo] bigint NULL DEFAULT 0,
    [uniqPrice] float NULL DEFAULT 0,
    [totalPrice] float NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [totalDescription] nvarchar(max) NULL,
    [rowDescription] nvarchar(max) NULL,
    [radif] bigint NULL DEFAULT 0,
    [hesabdaricode] bigint NULL DEFAULT 0
);

CREATE TABLE [anbarToAnbarDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [kharidkol] bigint NULL DEFAULT 0,
    [kharidMoeen] bigint NULL DEFAULT 0,
    [kharidTafsili1] bigint NULL DEFAULT 0,
    [kharidTafsili2] bigint NULL DEFAULT 0,
    [kharidTafsili3] bigint NULL DEFAULT 0,
    [kharidTafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [APISetting] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [port] bigint NULL DEFAULT 0,
    [apikey] nvarchar(max) NULL,
    [database] nvarchar(max) NULL
);

CREATE TABLE [Appointment] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [hamahang] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [subject] nvarchar(max) NULL,
    [place] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [status] bigint NULL DEFAULT 0,
    [userPK] nvarchar(max) NULL,
    [startTime] nvarchar(max) NULL,
    [endTime] nvarchar(max) NULL,
    [contacts] nvarchar(max) NULL
);

CREATE TABLE [arz] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [arzPrice] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [arzPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [asnaddarJaryanDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [asnadDaryaftaniDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [asnadPardakhtaniDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [AvaleDoreQuantityHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [quantity] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [price] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [uniqPriceArzi] float NULL DEFAULT 0,
    [arzPrice] float NULL DEFAULT 0,
    [arzPK] bigint NULL DEFAULT 0
);

CREATE TABLE [BackupPath] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [path] nvarchar(max) NULL
);

CREATE TABLE [bahayeTamamShodehDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [Bank1] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tafsili4] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [avaleDorePrice] float NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [hesabNo] nvarchar(max) NULL,
    [cardNo] nvarchar(max) NULL,
    [name2] nvarchar(max) NULL,
    [benam] nvarchar(max) NULL,
    [priority] bigint NULL DEFAULT 0,
    [avaledoreStatus] nvarchar(max) NULL,
    [relatedSoodeBankiPK] bigint NULL DEFAULT 0,
    [relatedSoodeBankiLevel] nvarchar(max) NULL,
    [relatedPK] bigint NULL DEFAULT 0
);

CREATE TABLE [bank1DefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [bank2] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [bargashtChequeCustomer] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [status] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [BargashtChequeUs] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [BForooshDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [Bijak] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [barbari] nvarchar(max) NULL,
    [barnameh] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [customerName] nvarchar(max) NULL,
    [customerAddress] nvarchar(max) NULL,
    [customerTel] nvarchar(max) NULL,
    [ferestandeh] nvarchar(max) NULL
);

CREATE TABLE [BKharidDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [brand] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [brand2] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [Brand3] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [parent] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [buyfactor] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [ftrCode] bigint NULL DEFAULT 0,
    [ftrDate] nvarchar(max) NULL,
    [ftrCustomerCode] bigint NULL DEFAULT 0,
    [custInfoKharidarTypeCode] bigint NULL DEFAULT 0
);

CREATE TABLE [buyFactorOrders] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [totalPrice2] float NULL DEFAULT 0,
    [ftrOdrFactorCode] bigint NULL DEFAULT 0,
    [FtrOdrProductCode] bigint NULL DEFAULT 0,
    [totalPrice3] float NULL DEFAULT 0,
    [afpercent] float NULL DEFAULT 0
);

CREATE TABLE [BuyMBBackFactor] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [ftrCode] bigint NULL DEFAULT 0,
    [ftrDate] nvarchar(max) NULL,
    [ftrCustomerCode] bigint NULL DEFAULT 0,
    [custInfoKharidarTypeCode] bigint NULL DEFAULT 0
);

CREATE TABLE [BuyMBBackFactorOrders] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [totalPrice2] float NULL DEFAULT 0,
    [ftrOdrFactorCode] bigint NULL DEFAULT 0,
    [FtrOdrProductCode] bigint NULL DEFAULT 0,
    [totalPrice3] float NULL DEFAULT 0,
    [afpercent] float NULL DEFAULT 0
);

CREATE TABLE [CallerID] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [line] bigint NULL DEFAULT 0,
    [phoneNo] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [dialNumber] bigint NULL DEFAULT 0,
    [timeSec] bigint NULL DEFAULT 0,
    [ring] bigint NULL DEFAULT 0
);

CREATE TABLE [CallerIDCentralGroups] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [number] nvarchar(max) NULL
);

CREATE TABLE [CarAyeneh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarAyenehSubmit] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [ayenehPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CarBadaneh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarBadanehSubmit] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [badanehPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CarBimeh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [carBrand] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarCheragh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpcode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarCheraghSubmit] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [cheraghPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CarClass] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarColor] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [cardexQuick] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [remainQuantity] float NULL DEFAULT 0,
    [remainPrice] float NULL DEFAULT 0
);

CREATE TABLE [CarFactorKhadamatInfo] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [sahmSherkatPercent] float NULL DEFAULT 0,
    [sahmSherkatPrice] float NULL DEFAULT 0,
    [sahmPeymankarPercent] float NULL DEFAULT 0,
    [sahmPeymankarPrice] float NULL DEFAULT 0,
    [totalPrice] float NULL DEFAULT 0,
    [factorPK] bigint NULL DEFAULT 0,
    [khedmatPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarFactorReceptionAssign] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [factorPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarGuarantee] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [DESCRIPTION] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarHeramColor] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [description] nvarchar(max) NULL
);

CREATE TABLE [CarKhadamatColsVisible] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [product] bigint NULL DEFAULT 0,
    [littleUnitQuantity] bigint NULL DEFAULT 0,
    [uniqPrice] bigint NULL DEFAULT 0,
    [totalPrice1] bigint NULL DEFAULT 0,
    [takhfifPrice] bigint NULL DEFAULT 0,
    [totalPrice2] bigint NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [totalPrice3] bigint NULL DEFAULT 0,
    [description] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [afPrice] bigint NULL DEFAULT 0,
    [tamirkar] bigint NULL DEFAULT 0,
    [sherkatPercent] bigint NULL DEFAULT 0,
    [tamirkarPercent] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [takhfifat] bigint NULL DEFAULT 0,
    [bForooshM] bigint NULL DEFAULT 0,
    [bForooshMQuantity] bigint NULL DEFAULT 0
);

CREATE TABLE [CarKhadamatColsWidth] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [product] bigint NULL DEFAULT 0,
    [littleUnitQuantity] bigint NULL DEFAULT 0,
    [uniqPrice] bigint NULL DEFAULT 0,
    [totalPrice1] bigint NULL DEFAULT 0,
    [takhfifPrice] bigint NULL DEFAULT 0,
    [totalPrice2] bigint NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [totalPrice3] bigint NULL DEFAULT 0,
    [description] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [afPrice] bigint NULL DEFAULT 0,
    [tamirkar] bigint NULL DEFAULT 0,
    [sherkatPercent] bigint NULL DEFAULT 0,
    [tamirkarPercent] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [bForooshM] bigint NULL DEFAULT 0,
    [bForooshMQuantity] bigint NULL DEFAULT 0
);

CREATE TABLE [CarKhadamatToReception] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [khadamatPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [vahedUserPK] bigint NULL DEFAULT 0,
    [quantity] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [vahedPK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [CarKhedmatToTM] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [khedmatPK] bigint NULL DEFAULT 0,
    [modelPK] bigint NULL DEFAULT 0,
    [time] bigint NULL DEFAULT 0
);

CREATE TABLE [CarLastik] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarLastikSubmit] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [lastikPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0
);

CREATE TABLE [carModel] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [brandPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarMotori] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarMotoriSubmit] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [motoriPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CarOut] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [receptionPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [outTime] nvarchar(max) NULL,
    [userPKCreate] bigint NULL DEFAULT 0
);

CREATE TABLE [CarPartsProblem] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [receptionPK] bigint NULL DEFAULT 0,
    [partNo] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarQC] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [receptionPK] bigint NULL DEFAULT 0,
    [QCManager] bigint NULL DEFAULT 0,
    [CallCustomerRespUser] bigint NULL DEFAULT 0,
    [callCustomerDate] nvarchar(max) NULL,
    [CallCustomerTime] nvarchar(max) NULL,
    [callCustomerCallerUser] bigint NULL DEFAULT 0,
    [CallCustomerHomeTel] bigint NULL DEFAULT 0,
    [callCustomerWorkTel] bigint NULL DEFAULT 0,
    [callCustomerEmail] bigint NULL DEFAULT 0,
    [callCustomerMobile] bigint NULL DEFAULT 0,
    [callCustomerDescription] nvarchar(max) NULL,
    [Peygiri] bigint NULL DEFAULT 0,
    [peygiriPerson] nvarchar(max) NULL,
    [peygiriDate] nvarchar(max) NULL,
    [peygiriTime] nvarchar(max) NULL,
    [anotherWorks] nvarchar(max) NULL,
    [anotherProducts] nvarchar(max) NULL,
    [anotherPrice] float NULL DEFAULT 0,
    [fixFirtsVisit] bigint NULL DEFAULT 0,
    [fixFirtsVisitDescription] nvarchar(max) NULL,
    [cleanIN] bigint NULL DEFAULT 0,
    [cleanOut] bigint NULL DEFAULT 0,
    [seatRookesh] bigint NULL DEFAULT 0,
    [farmanRookesh] bigint NULL DEFAULT 0,
    [setRadio] bigint NULL DEFAULT 0,
    [setWatch] bigint NULL DEFAULT 0,
    [setSeat] bigint NULL DEFAULT 0,
    [setAyeneh] bigint NULL DEFAULT 0,
    [Quiz] bigint NULL DEFAULT 0,
    [quizNo] nvarchar(max) NULL,
    [endDate] nvarchar(max) NULL,
    [endTime] nvarchar(max) NULL,
    [tahvilParking] nvarchar(max) NULL,
    [tahvilUser] bigint NULL DEFAULT 0,
    [tahvilDate] nvarchar(max) NULL,
    [tahvilTime] nvarchar(max) NULL,
    [tahvilKarkard] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [changeTahvilDate] nvarchar(max) NULL,
    [changeTahvilTime] nvarchar(max) NULL
);

CREATE TABLE [CarQolnameh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fName] nvarchar(max) NULL,
    [fFatherName] nvarchar(max) NULL,
    [fSHSH] nvarchar(max) NULL,
    [fSadereh] nvarchar(max) NULL,
    [fBirthDate] nvarchar(max) NULL,
    [fAddress] nvarchar(max) NULL,
    [fCardNo] nvarchar(max) NULL,
    [kName] nvarchar(max) NULL,
    [kFatherName] nvarchar(max) NULL,
    [kSHSH] nvarchar(max) NULL,
    [kSadereh] nvarchar(max) NULL,
    [kBirthDate] nvarchar(max) NULL,
    [kAddress] nvarchar(max) NULL,
    [kCardNo] nvarchar(max) NULL,
    [car] nvarchar(max) NULL,
    [cartype] nvarchar(max) NULL,
    [carcolor] nvarchar(max) NULL,
    [carmodel] nvarchar(max) NULL,
    [shahrbani] nvarchar(max) NULL,
    [shasiNo] nvarchar(max) NULL,
    [motorNo] nvarchar(max) NULL,
    [totalPrice] nvarchar(max) NULL,
    [priceBeyaneh] nvarchar(max) NULL,
    [priceMandeh] nvarchar(max) NULL,
    [des1] nvarchar(max) NULL,
    [des2] nvarchar(max) NULL,
    [des3] nvarchar(max) NULL,
    [des4] nvarchar(max) NULL,
    [des5] nvarchar(max) NULL,
    [noskheh] nvarchar(max) NULL,
    [daftarkhaneh] nvarchar(max) NULL,
    [city] nvarchar(max) NULL,
    [desTime] nvarchar(max) NULL,
    [desDay] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL
);

CREATE TABLE [carreception] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [pdate] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [heramNo] bigint NULL DEFAULT 0,
    [pelakIran] nvarchar(max) NULL,
    [pelakSayer] nvarchar(max) NULL,
    [pcode] bigint NULL DEFAULT 0,
    [brandPK] bigint NULL DEFAULT 0,
    [modelPk] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [colorPK] bigint NULL DEFAULT 0,
    [pTime] nvarchar(max) NULL,
    [name] nvarchar(max) NULL,
    [tel] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [typePK] bigint NULL DEFAULT 0,
    [classPK] bigint NULL DEFAULT 0,
    [tipPK] bigint NULL DEFAULT 0,
    [shasiNo] nvarchar(max) NULL,
    [motorNo] nvarchar(max) NULL,
    [karkardNow] bigint NULL DEFAULT 0,
    [guaranteeNo] nvarchar(max) NULL,
    [guaranteeTypePK] bigint NULL DEFAULT 0,
    [bimehPK] bigint NULL DEFAULT 0,
    [malekProb] nvarchar(max) NULL,
    [karshenasProb] nvarchar(max) NULL,
    [karshenasPK] bigint NULL DEFAULT 0,
    [pelakIran1] nvarchar(max) NULL,
    [pelakIran2] nvarchar(max) NULL,
    [pelakIran3] nvarchar(max) NULL,
    [pelakIran4] nvarchar(max) NULL,
    [year] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [tahvilDate] nvarchar(max) NULL,
    [tahvilTime] nvarchar(max) NULL,
    [getFactoryDate] nvarchar(max) NULL,
    [fuelStatus] bigint NULL DEFAULT 0,
    [tahvilDahandeh] nvarchar(max) NULL,
    [dastoorKar] nvarchar(max) NULL,
    [tahvilDahandehTel] nvarchar(max) NULL,
    [hodoodHazineh] float NULL DEFAULT 0,
    [drive] bigint NULL DEFAULT 0,
    [visitLastTimeDate] nvarchar(max) NULL,
    [visitLastTimeUser] bigint NULL DEFAULT 0,
    [visitLastTimeTime] nvarchar(max) NULL,
    [orderSpecialProductDate] nvarchar(max) NULL,
    [orderSpecialProductTime] nvarchar(max) NULL,
    [orderSpecialProductUser] bigint NULL DEFAULT 0,
    [productRecievedDate] nvarchar(max) NULL,
    [productRecievedTime] nvarchar(max) NULL,
    [productRecievedUser] bigint NULL DEFAULT 0,
    [ReceptionParking] nvarchar(max) NULL,
    [tamiratTime] nvarchar(max) NULL,
    [lastStartTime] nvarchar(max) NULL,
    [vin] nvarchar(max) NULL,
    [modelCode] bigint NULL DEFAULT 0,
    [customerType] nvarchar(max) NULL,
    [actionWarranty] nvarchar(max) NULL,
    [keepParts] bigint NULL DEFAULT 0,
    [visitSubmitDate] nvarchar(max) NULL,
    [visitSubmitTime] nvarchar(max) NULL,
    [visitSubmitUser] bigint NULL DEFAULT 0,
    [carWash] bigint NULL DEFAULT 0,
    [actionInternal] bigint NULL DEFAULT 0,
    [actionMaintenance] bigint NULL DEFAULT 0,
    [customerVIP] bigint NULL DEFAULT 0,
    [customerRR] bigint NULL DEFAULT 0,
    [customerWaiting] bigint NULL DEFAULT 0,
    [periodService] bigint NULL DEFAULT 0,
    [workTel] nvarchar(max) NULL,
    [serviceNo] bigint NULL DEFAULT 0,
    [ssc] nvarchar(max) NULL,
    [created] bigint NULL DEFAULT 0,
    [edited] bigint NULL DEFAULT 0,
    [createdDate] nvarchar(max) NULL,
    [editedDate] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [visitLastTimeTik] bigint NULL DEFAULT 0,
    [orderSpecialProductTik] bigint NULL DEFAULT 0,
    [productRecievedTik] bigint NULL DEFAULT 0,
    [visitSubmitTik] bigint NULL DEFAULT 0,
    [delivery] nvarchar(max) NULL,
    [codeModel] nvarchar(max) NULL,
    [pCode2] bigint NULL DEFAULT 0,
    [heramColorPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CarReceptionKarshenas] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarReceptionLines] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [line1] nvarchar(max) NULL,
    [line2] nvarchar(max) NULL,
    [line3] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarReceptionPics] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [fileName] nvarchar(max) NULL
);

CREATE TABLE [CarReceptionVahed] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [waiting] nvarchar(max) NULL,
    [waitingParts] nvarchar(max) NULL
);

CREATE TABLE [CarRoom] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarRoomSubmit] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [roomPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CarSD] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [time] bigint NULL DEFAULT 0,
    [brandPK] bigint NULL DEFAULT 0,
    [modelPK] bigint NULL DEFAULT 0,
    [calcMethod] nvarchar(max) NULL,
    [fromDate] nvarchar(max) NULL,
    [toDate] nvarchar(max) NULL,
    [byKilometerMethod] nvarchar(max) NULL,
    [bkmStatic] nvarchar(max) NULL,
    [bkmVariable] nvarchar(max) NULL,
    [khadamatMethod] nvarchar(max) NULL
);

CREATE TABLE [CarSDBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [khedmatPK] bigint NULL DEFAULT 0,
    [headerPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CarTableHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [status] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0,
    [waiting] nvarchar(max) NULL,
    [waitingParts] nvarchar(max) NULL
);

CREATE TABLE [CarTableLT] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [id] bigint NULL DEFAULT 0
);

CREATE TABLE [CarTakhfifat] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [brandPK] bigint NULL DEFAULT 0,
    [date1] nvarchar(max) NULL,
    [date2] nvarchar(max) NULL
);

CREATE TABLE [CarTakhfifatBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [serialNo] nvarchar(max) NULL,
    [headerPK] bigint NULL DEFAULT 0,
    [type] bigint NULL DEFAULT 0,
    [takhfifPercent] float NULL DEFAULT 0
);

CREATE TABLE [CarTip] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarTools] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarToolsSubmit] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [toolsPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CarVahedReceptionAssign] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [receptionPK] bigint NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ChatLan] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [session] nvarchar(max) NULL,
    [users] nvarchar(max) NULL,
    [sender] bigint NULL DEFAULT 0,
    [content] nvarchar(max) NULL,
    [reciver] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [sessionEnd] bigint NULL DEFAULT 0,
    [userHasRead] bigint NULL DEFAULT 0
);

CREATE TABLE [cheque] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [price] float NULL DEFAULT 0,
    [state] bigint NULL DEFAULT 0,
    [girandeh] bigint NULL DEFAULT 0,
    [dahandeh] bigint NULL DEFAULT 0,
    [number] nvarchar(max) NULL,
    [sarresidDate] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [bank] bigint NULL DEFAULT 0,
    [poshtNo] nvarchar(max) NULL,
    [hesab] nvarchar(max) NULL,
    [shobe] nvarchar(max) NULL,
    [sourcePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL
);

CREATE TABLE [chequeToHesab] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [bank] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [city] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [ostanPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ColsOrder] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [source] nvarchar(max) NULL,
    [colName] nvarchar(max) NULL,
    [gridName] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [order] bigint NULL DEFAULT 0
);

CREATE TABLE [colsVisible] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [colName] nvarchar(max) NULL,
    [grid] nvarchar(max) NULL
);

CREATE TABLE [ColsVisibleCylenia] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [unit] bigint NULL DEFAULT 0,
    [bigUnitQuantity] bigint NULL DEFAULT 0,
    [littleUnitQuantity] bigint NULL DEFAULT 0,
    [takhfifPrice] bigint NULL DEFAULT 0,
    [totalPrice2] bigint NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [totalPrice3] bigint NULL DEFAULT 0,
    [description] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [afPrice] bigint NULL DEFAULT 0,
    [serial] bigint NULL DEFAULT 0,
    [totalPrice25] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [totalQuantity] bigint NULL DEFAULT 0,
    [brand1] bigint NULL DEFAULT 0,
    [visitor] bigint NULL DEFAULT 0,
    [takhfifat] bigint NULL DEFAULT 0,
    [daghi] bigint NULL DEFAULT 0,
    [bForooshM] bigint NULL DEFAULT 0,
    [bForooshMQuantity] bigint NULL DEFAULT 0
);

CREATE TABLE [ColsWidth] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [source] nvarchar(max) NULL,
    [gridName] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [colName] nvarchar(max) NULL,
    [size] bigint NULL DEFAULT 0
);

CREATE TABLE [company] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL
);

CREATE TABLE [companyFp] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [companyid] bigint NULL DEFAULT 0,
    [dateStart] nvarchar(max) NULL,
    [dateEnd] nvarchar(max) NULL,
    [active] bigint NULL DEFAULT 0,
    [maliatType] nvarchar(max) NULL
);

CREATE TABLE [ContactActionHistoryTiks] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [sanadPK] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sanadPK1] bigint NULL DEFAULT 0
);

CREATE TABLE [contacts] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [haname] nvarchar(max) NULL,
    [haFamily] nvarchar(max) NULL,
    [hoName] nvarchar(max) NULL,
    [type] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [HAHomeTel] nvarchar(max) NULL,
    [HAWorkTel] nvarchar(max) NULL,
    [HAMobile] nvarchar(max) NULL,
    [avaleDorePrice] float NULL DEFAULT 0,
    [avaleDoreMahiat] bigint NULL DEFAULT 0,
    [HOMainOfficeeTel] nvarchar(max) NULL,
    [saqfForoosh] float NULL DEFAULT 0,
    [mahiatCodes] nvarchar(max) NULL,
    [group1PK] bigint NULL DEFAULT 0,
    [group2PK] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [haNationalCode] nvarchar(max) NULL,
    [hoEqtesadiCode] nvarchar(max) NULL,
    [rabet] nvarchar(max) NULL,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [shenasehMelli] nvarchar(max) NULL,
    [HAEmail] nvarchar(max) NULL,
    [hOMainOfficeAddress] nvarchar(max) NULL,
    [haGender] nvarchar(max) NULL,
    [publicCode] bigint NULL DEFAULT 0,
    [citypk] bigint NULL DEFAULT 0,
    [cityText] nvarchar(max) NULL,
    [hasFactor] bigint NULL DEFAULT 0,
    [ashnaeePK] bigint NULL DEFAULT 0,
    [vippk] bigint NULL DEFAULT 0,
    [viptext] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [hahotype] nvarchar(max) NULL,
    [HAHomeAddress] nvarchar(max) NULL,
    [relatedCRMContact] bigint NULL DEFAULT 0,
    [HAWorkAddress] nvarchar(max) NULL,
    [id] nvarchar(max) NULL,
    [name] nvarchar(max) NULL,
    [eqtesadiCode] nvarchar(max) NULL,
    [company] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [tel] nvarchar(max) NULL,
    [mfKharidarTypeCode] bigint NULL DEFAULT 0,
    [HAHomePostalCode] nvarchar(max) NULL,
    [PishNoHome] nvarchar(max) NULL,
    [PishNoWork] nvarchar(max) NULL,
    [OstanPK] bigint NULL DEFAULT 0,
    [HAMostar] nvarchar(max) NULL,
    [HAFatherName] nvarchar(max) NULL,
    [HABirthDate] nvarchar(max) NULL,
    [HASHSH] nvarchar(max) NULL,
    [HABirthPlace] nvarchar(max) NULL,
    [HASHSHSeri] nvarchar(max) NULL,
    [HAFax] nvarchar(max) NULL,
    [HAWebLog] nvarchar(max) NULL,
    [HAUrl] nvarchar(max) NULL,
    [HAWorkName] nvarchar(max) NULL,
    [HAWorkManagerName] nvarchar(max) NULL,
    [HAWorkDakheli] nvarchar(max) NULL,
    [HAWorkFax] nvarchar(max) NULL,
    [HAWorkPostalCode] nvarchar(max) NULL,
    [HAWorkType] nvarchar(max) NULL,
    [HAWorkBakhsh] nvarchar(max) NULL,
    [HAWorkSemat] nvarchar(max) NULL,
    [HAWorkDescription] nvarchar(max) NULL,
    [HAEducationCode] bigint NULL DEFAULT 0,
    [HAPajhooheshCode] bigint NULL DEFAULT 0,
    [HAAmoozeshiCode] bigint NULL DEFAULT 0,
    [HASavabeqKariCode] bigint NULL DEFAULT 0,
    [HAHamsarName] nvarchar(max) NULL,
    [HAHamsarFamily] nvarchar(max) NULL,
    [HAHamsarMostar] nvarchar(max) NULL,
    [HAHamsarFatherName] nvarchar(max) NULL,
    [HAHamsarBirthDate] nvarchar(max) NULL,
    [HAHamsarSHSH] nvarchar(max) NULL,
    [HAHamsarBirthPlace] nvarchar(max) NULL,
    [HAHamsarNationalCode] nvarchar(max) NULL,
    [HAHamsarEducation] nvarchar(max) NULL,
    [HAHamsarReshteh] nvarchar(max) NULL,
    [HAChildCode] bigint NULL DEFAULT 0,
    [HAMoarefName] nvarchar(max) NULL,
    [HAMoarefTel] nvarchar(max) NULL,
    [HAZamenCode] bigint NULL DEFAULT 0,
    [HAGozarnameh] nvarchar(max) NULL,
    [HAGovahinamehType] nvarchar(max) NULL,
    [HAGovahinamehNo] nvarchar(max) NULL,
    [HAGovahinamehMotor] nvarchar(max) NULL,
    [HABimehNo] nvarchar(max) NULL,
    [HABimehType] nvarchar(max) NULL,
    [HADescription] nvarchar(max) NULL,
    [HOWorkType] nvarchar(max) NULL,
    [HOManagerName] nvarchar(max) NULL,
    [HORotbeh] nvarchar(max) NULL,
    [HOIso] nvarchar(max) NULL,
    [HOMainOfficeFax] nvarchar(max) NULL,
    [HOMainOfficeEmail] nvarchar(max) NULL,
    [HOMainOfficeURL] nvarchar(max) NULL,
    [HOFactoryManagerName] nvarchar(max) NULL,
    [HOFactoryAddress] nvarchar(max) NULL,
    [HOFactoryTel] nvarchar(max) NULL,
    [HOFactoryFax] nvarchar(max) NULL,
    [HOFactoryURL] nvarchar(max) NULL,
    [HOFactoryEmail] nvarchar(max) NULL,
    [HOUnitsCode] bigint NULL DEFAULT 0,
    [HOTolidiCode] bigint NULL DEFAULT 0,
    [HONamayandegiCode] bigint NULL DEFAULT 0,
    [HOProjectCode] bigint NULL DEFAULT 0,
    [HAHamsarPic] nvarchar(max) NULL,
    [hesabNo] nvarchar(max) NULL,
    [variableVar] nvarchar(max) NULL,
    [customerCode] nvarchar(max) NULL,
    [ashnaee] nvarchar(max) NULL,
    [cyleniaCustomersDayDates] nvarchar(max) NULL,
    [createDate] nvarchar(max) NULL,
    [createUserPK] bigint NULL DEFAULT 0,
    [countryPK] bigint NULL DEFAULT 0,
    [characterPK] bigint NULL DEFAULT 0,
    [characterDescription] nvarchar(max) NULL,
    [phoneBookGroupsPK] nvarchar(max) NULL,
    [telegramID] nvarchar(max) NULL,
    [telegramIDNumber] nvarchar(max) NULL
);

CREATE TABLE [ContactsAddress] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [address] nvarchar(max) NULL,
    [typePK] bigint NULL DEFAULT 0,
    [country] nvarchar(max) NULL,
    [ostan] nvarchar(max) NULL,
    [city] nvarchar(max) NULL,
    [region] nvarchar(max) NULL,
    [postalCode] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsAddressType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [contactsAshnaee] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsCharacter] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [subject] nvarchar(max) NULL,
    [color] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsGroups1] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [hidden] nvarchar(max) NULL
);

CREATE TABLE [ContactsGroups2] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [group1PK] bigint NULL DEFAULT 0,
    [hidden] nvarchar(max) NULL,
    [group2PK] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHAAmoozesh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [contactPK] bigint NULL DEFAULT 0,
    [HAAmoozeshCode] bigint NULL DEFAULT 0,
    [HAAmoozeshName] nvarchar(max) NULL,
    [HAAmoozeshInstitueName] nvarchar(max) NULL,
    [HAAmoozeshNomreh] nvarchar(max) NULL,
    [HAAmoozeshStartDate] nvarchar(max) NULL,
    [HAAmoozeshEndDate] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHAChild] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [contactPK] bigint NULL DEFAULT 0,
    [HAChildCode] bigint NULL DEFAULT 0,
    [HAChildName] nvarchar(max) NULL,
    [HAChildBirthPlace] nvarchar(max) NULL,
    [HAChildNationalCode] nvarchar(max) NULL,
    [HAChildGender] nvarchar(max) NULL,
    [HAChildBirthDate] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHAEducation] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [HAEducationCode] bigint NULL DEFAULT 0,
    [HAEducationReshteh] nvarchar(max) NULL,
    [HAEducationGerayesh] nvarchar(max) NULL,
    [HAEducationUniversityName] nvarchar(max) NULL,
    [HAEducationStartDate] nvarchar(max) NULL,
    [HAEducationEndDate] nvarchar(max) NULL,
    [HAEducationMoaddel] nvarchar(max) NULL,
    [HAEducationHasDaneshnameh] nvarchar(max) NULL,
    [HAEducationDegree] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHAPajhoohesh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [HAPajhooheshCode] bigint NULL DEFAULT 0,
    [HAPajhooheshName] nvarchar(max) NULL,
    [HAPajhooheshType] nvarchar(max) NULL,
    [HAPajhooheshDate] nvarchar(max) NULL,
    [HAPajhooheshDescription] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHASavabeq] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [HASavabeqCode] bigint NULL DEFAULT 0,
    [HASavabeqName] nvarchar(max) NULL,
    [HASavabeqStartDate] nvarchar(max) NULL,
    [HASavabeqEndDate] nvarchar(max) NULL,
    [HASavabeqSemat] nvarchar(max) NULL,
    [HASavabeqAddress] nvarchar(max) NULL,
    [HASavabeqTel] nvarchar(max) NULL,
    [HASavabeqEllat] nvarchar(max) NULL,
    [HASavabeqManagerName] nvarchar(max) NULL,
    [HASavabeqSalary] nvarchar(max) NULL,
    [HASavabeqDescription] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHAZamen] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [HAZamenCode] bigint NULL DEFAULT 0,
    [HAZamenName] nvarchar(max) NULL,
    [HAZamenTel] nvarchar(max) NULL,
    [HAZamenDescription] nvarchar(max) NULL,
    [HAZamenAddress] nvarchar(max) NULL,
    [HAZamenNationalCode] nvarchar(max) NULL,
    [HAZamenMadrak] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHONamayandegi] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [HONamayandegiCode] bigint NULL DEFAULT 0,
    [HONamayandegiName] nvarchar(max) NULL,
    [HONamayandegiAddress] nvarchar(max) NULL,
    [HONamayandegiTel] nvarchar(max) NULL,
    [HONamayandegiURL] nvarchar(max) NULL,
    [HONamayandegiFax] nvarchar(max) NULL,
    [HONamayandegiManagerName] nvarchar(max) NULL,
    [HONamayandegiEmail] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHOProjects] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [HOProjectCode] bigint NULL DEFAULT 0,
    [HOProjectName] nvarchar(max) NULL,
    [HOProjectType] nvarchar(max) NULL,
    [HOProjectKarfarmaName] nvarchar(max) NULL,
    [HOProjectDescription] nvarchar(max) NULL,
    [HOProjectStartDate] nvarchar(max) NULL,
    [HOProjectEndDate] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsHOTolidi] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [HOTolidiCode] bigint NULL DEFAULT 0,
    [HOTolidiName] nvarchar(max) NULL,
    [HOTolidiOfficeAddress] nvarchar(max) NULL,
    [HOTolidiKargahAddress] nvarchar(max) NULL,
    [HOTolidiTel] nvarchar(max) NULL,
    [HOTolidiFax] nvarchar(max) NULL,
    [HOTolidiManagerName] nvarchar(max) NULL,
    [HOTolidiEmail] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsJob] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsRaqib] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [contactPK] bigint NULL DEFAULT 0,
    [raqibPK] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ContactsToJob] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [contactPK] bigint NULL DEFAULT 0,
    [jobPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [contactsVIP] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [CostCenter] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [country] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL
);

CREATE TABLE [CRMErja] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMErja1] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [erjaPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMEtmam] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [CRMLevels] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [tarhKarPK] bigint NULL DEFAULT 0,
    [priority] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0,
    [deadTimeDays] bigint NULL DEFAULT 0,
    [shortcuts] nvarchar(max) NULL
);

CREATE TABLE [CRMLevelsEtmam] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [levelPK] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0,
    [etmamPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMLevelsUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [levelPK] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMManagers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMPhrase] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL
);

CREATE TABLE [CRMPriorityUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMRoonevesht] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [RQPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [show] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMRQ] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [subject] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [sender] bigint NULL DEFAULT 0,
    [reciver] bigint NULL DEFAULT 0,
    [show] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMRQFiles] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [address] nvarchar(max) NULL,
    [fileName] nvarchar(max) NULL,
    [Extension] nvarchar(max) NULL,
    [rqCode] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMShenavarRequest] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [startDateTime] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMTamas] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [type] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [resultPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [contactPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMTamasResult] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMTarhKar] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [etmamDate] nvarchar(max) NULL,
    [active] bigint NULL DEFAULT 0
);

CREATE TABLE [CRMTarhKarContacts] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tarhkarPK] bigint NULL DEFAULT 0,
    [contactPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0,
    [startDateTime] nvarchar(max) NULL,
    [deadTime] nvarchar(max) NULL
);

CREATE TABLE [CRMTasks] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tarhKarPK] bigint NULL DEFAULT 0,
    [contactPK] bigint NULL DEFAULT 0,
    [finished] bigint NULL DEFAULT 0,
    [erjaDateTime] nvarchar(max) NULL,
    [erjaUserPK] bigint NULL DEFAULT 0,
    [erjaLevelPK] bigint NULL DEFAULT 0,
    [etmampk] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0,
    [levelPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [startDateTime] nvarchar(max) NULL,
    [createDateTime] nvarchar(max) NULL,
    [fori] bigint NULL DEFAULT 0,
    [deadTime] nvarchar(max) NULL,
    [erjaDescription] nvarchar(max) NULL,
    [erjaTarhkarPK] bigint NULL DEFAULT 0,
    [copiedOrMoved] nvarchar(max) NULL
);

CREATE TABLE [CRMTasksShenavar] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [active] bigint NULL DEFAULT 0,
    [session] bigint NULL DEFAULT 0,
    [startDateTime] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [etmamPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [requestPK] bigint NULL DEFAULT 0,
    [result] nvarchar(max) NULL,
    [etmamText] nvarchar(max) NULL,
    [fori] bigint NULL DEFAULT 0,
    [createDateTime] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [priority] bigint NULL DEFAULT 0
);

CREATE TABLE [CustomerHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [customerPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CustomerHistoryKeywordAssign] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [keywordPK] bigint NULL DEFAULT 0,
    [customerHistoryPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CustomerHistoryKeywords] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [customerInformation] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [custInfoName] nvarchar(max) NULL,
    [custInfoCompany] nvarchar(max) NULL,
    [custInfoFamily] nvarchar(max) NULL,
    [custInfoType] nvarchar(max) NULL,
    [custInfomelliCode] bigint NULL DEFAULT 0,
    [custInfoShenasehMelli] nvarchar(max) NULL,
    [custInfoEconomicCode] bigint NULL DEFAULT 0,
    [custInfoRegionCode] bigint NULL DEFAULT 0,
    [custInfoPishNo] bigint NULL DEFAULT 0,
    [custInfoTel] nvarchar(max) NULL,
    [CustInfoAddress] nvarchar(max) NULL,
    [custInfoCode] bigint NULL DEFAULT 0,
    [custInfoOstanPK] bigint NULL DEFAULT 0,
    [custInfoCityPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CustomersCity] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [CustomersHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [customerPK] bigint NULL DEFAULT 0,
    [body] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [subject] nvarchar(max) NULL,
    [status] nvarchar(max) NULL,
    [sendTo] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [sendToPK] nvarchar(max) NULL,
    [relatedNotebookPK] bigint NULL DEFAULT 0
);

CREATE TABLE [customersMotalebat] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [customerPk] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [customersOstan] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [CustomVariables] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [val] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [variable] nvarchar(max) NULL
);

CREATE TABLE [cylanoDef] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [source] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [text] nvarchar(max) NULL,
    [rtftext] nvarchar(max) NULL,
    [name] nvarchar(max) NULL
);

CREATE TABLE [cylaNoFactorBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [bodyPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [a] float NULL DEFAULT 0,
    [b] float NULL DEFAULT 0,
    [productType] nvarchar(max) NULL
);

CREATE TABLE [CylaNoFactorExtraItems] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [factorPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [CylaNoFactorHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [pishfactorCode] nvarchar(max) NULL,
    [headerpk] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [noorPardazi] float NULL DEFAULT 0,
    [hamlNasb] float NULL DEFAULT 0,
    [information] nvarchar(max) NULL,
    [pardakht] nvarchar(max) NULL,
    [tahvil] nvarchar(max) NULL,
    [taahod] nvarchar(max) NULL,
    [zemanat] nvarchar(max) NULL,
    [pCode] nvarchar(max) NULL,
    [subject] nvarchar(max) NULL,
    [mPerson] nvarchar(max) NULL,
    [tahiyeh] nvarchar(max) NULL,
    [taeed] nvarchar(max) NULL,
    [picture1Code] bigint NULL DEFAULT 0,
    [picture2Code] bigint NULL DEFAULT 0,
    [picture3Code] bigint NULL DEFAULT 0,
    [poosheshSazeh] nvarchar(max) NULL,
    [parcheType] nvarchar(max) NULL,
    [factorType] nvarchar(max) NULL,
    [noorPardaziB] float NULL DEFAULT 0,
    [hnPerson] float NULL DEFAULT 0,
    [hnDay] float NULL DEFAULT 0,
    [hnSalary] float NULL DEFAULT 0,
    [hnFood] float NULL DEFAULT 0,
    [hnTransport] float NULL DEFAULT 0,
    [hnJarsaqil] float NULL DEFAULT 0,
    [hnBar] float NULL DEFAULT 0,
    [hnOther] float NULL DEFAULT 0,
    [hnZaribSood] float NULL DEFAULT 0,
    [khadamatDescription] nvarchar(max) NULL
);

CREATE TABLE [cylaNoFormType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [cylaNoLength] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [lengthNum] float NULL DEFAULT 0,
    [length] nvarchar(max) NULL,
    [order] bigint NULL DEFAULT 0
);

CREATE TABLE [cylanoProducts] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [width] float NULL DEFAULT 0,
    [length] float NULL DEFAULT 0,
    [surfaceFactor] float NULL DEFAULT 0,
    [fabricPriceEuroPK] bigint NULL DEFAULT 0,
    [fabrication_m2] float NULL DEFAULT 0,
    [iron1] float NULL DEFAULT 0,
    [priceAccessories] float NULL DEFAULT 0,
    [price2] float NULL DEFAULT 0,
    [formTypePK] bigint NULL DEFAULT 0
);

CREATE TABLE [CylaNoProductsOrders] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [revisionCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [revisionDate] nvarchar(max) NULL,
    [area] float NULL DEFAULT 0,
    [Circumambient] float NULL DEFAULT 0,
    [surfaceFactor] float NULL DEFAULT 0,
    [wastagefactor] float NULL DEFAULT 0,
    [acfdae] float NULL DEFAULT 0,
    [additionalCosts] float NULL DEFAULT 0,
    [fabricPriceEuro] float NULL DEFAULT 0,
    [euro] float NULL DEFAULT 0,
    [fabricationm2] float NULL DEFAULT 0,
    [ironRaw] float NULL DEFAULT 0,
    [manufacturingWages] float NULL DEFAULT 0,
    [supervision] float NULL DEFAULT 0,
    [paint] float NULL DEFAULT 0,
    [ironWeightKilooSQ] float NULL DEFAULT 0,
    [AccessoriesWeightKilooSQ] float NULL DEFAULT 0,
    [EngineeringEuro] float NULL DEFAULT 0,
    [wage] float NULL DEFAULT 0,
    [HotelAndFood] float NULL DEFAULT 0,
    [PersonalCommuting] float NULL DEFAULT 0,
    [transportation] float NULL DEFAULT 0,
    [Crane] float NULL DEFAULT 0,
    [zaribBenefit] float NULL DEFAULT 0,
    [Surveying] float NULL DEFAULT 0,
    [PerliminaryDesign] float NULL DEFAULT 0,
    [EngineeringInsurance] float NULL DEFAULT 0,
    [zaribTotalTDiscount] float NULL DEFAULT 0,
    [length] float NULL DEFAULT 0,
    [width] float NULL DEFAULT 0,
    [else1] float NULL DEFAULT 0,
    [people] float NULL DEFAULT 0,
    [day] float NULL DEFAULT 0
);

CREATE TABLE [cylanoProductsTab] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [height] float NULL DEFAULT 0,
    [width] float NULL DEFAULT 0,
    [kablQuantity] float NULL DEFAULT 0,
    [separi] float NULL DEFAULT 0,
    [soorakhkari] float NULL DEFAULT 0,
    [jooshkari] float NULL DEFAULT 0,
    [etesalat] float NULL DEFAULT 0,
    [peres] float NULL DEFAULT 0,
    [kabl] float NULL DEFAULT 0,
    [anker] float NULL DEFAULT 0,
    [haml] float NULL DEFAULT 0,
    [engineer] float NULL DEFAULT 0,
    [sood] float NULL DEFAULT 0
);

CREATE TABLE [cylanoSize] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [widthPK] bigint NULL DEFAULT 0,
    [lengthPK] bigint NULL DEFAULT 0,
    [val] float NULL DEFAULT 0
);

CREATE TABLE [cylaNoWidth] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [widthNum] float NULL DEFAULT 0,
    [width] nvarchar(max) NULL,
    [order] bigint NULL DEFAULT 0
);

CREATE TABLE [cylaNoZarayeb] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [zaribPerimeter] float NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [zarib1CoveredFloor] float NULL DEFAULT 0,
    [zarib2CoveredFloor] float NULL DEFAULT 0,
    [euro] float NULL DEFAULT 0,
    [ironConstruction] float NULL DEFAULT 0,
    [zaribFabricPrice] float NULL DEFAULT 0,
    [zaribBenefit] float NULL DEFAULT 0,
    [sefWastageFactor] float NULL DEFAULT 0,
    [sefAcfdaeZarib] float NULL DEFAULT 0,
    [sefAdditionalCostsZarib] float NULL DEFAULT 0,
    [sefFabricationM2] float NULL DEFAULT 0,
    [sefIronRaw] float NULL DEFAULT 0,
    [sefManufacturingWages] float NULL DEFAULT 0,
    [sefSupervision] float NULL DEFAULT 0,
    [sefPaint] float NULL DEFAULT 0,
    [sefTotalDiscountZarib] float NULL DEFAULT 0
);

CREATE TABLE [CyleNiaCartableFinished] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleNiaCarTableSMSHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleniaCustomersDay] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [modelPK] bigint NULL DEFAULT 0,
    [peygiri] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleNiaDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [takhfifatKol] bigint NULL DEFAULT 0,
    [takhfifatMoeen] bigint NULL DEFAULT 0,
    [takhfifatTafsili1] bigint NULL DEFAULT 0,
    [takhfifatTafsili2] bigint NULL DEFAULT 0,
    [takhfifatTafsili3] bigint NULL DEFAULT 0,
    [takhfifatTafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleNiaKhadamatGroupLevel] (
    [pk] bigint NOT NULL PRIMARY KEY,
    [parent] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [idCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleniaKhadamatPrice] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [khedmatPK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [modelPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleniaMonitorOrder] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [picPK] bigint NULL DEFAULT 0,
    [order] bigint NULL DEFAULT 0
);

CREATE TABLE [cyleniaNobatdehi] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [haname] nvarchar(max) NULL,
    [haFamily] nvarchar(max) NULL,
    [hoName] nvarchar(max) NULL,
    [nationalCode] nvarchar(max) NULL,
    [eqtesadiCode] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL,
    [brandPK] bigint NULL DEFAULT 0,
    [modelPK] bigint NULL DEFAULT 0,
    [request] nvarchar(max) NULL,
    [nobatTime] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [createUserPK] bigint NULL DEFAULT 0,
    [editUserPK] bigint NULL DEFAULT 0,
    [nobatDate] nvarchar(max) NULL,
    [pelakIran1] nvarchar(max) NULL,
    [pelakIran2] nvarchar(max) NULL,
    [pelakIran3] nvarchar(max) NULL,
    [pelakIran4] nvarchar(max) NULL,
    [pelakSayer] nvarchar(max) NULL,
    [year] nvarchar(max) NULL,
    [nobatType] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [sectionPK] bigint NULL DEFAULT 0,
    [contactPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleniaPriceCalcPercent] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [type] nvarchar(max) NULL,
    [priority] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [typeText] nvarchar(max) NULL
);

CREATE TABLE [CyleNiaReceptionKarshenasKhadamat] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [khedmatPK] bigint NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [CyleNiaSectionHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sectionPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [free] bigint NULL DEFAULT 0
);

CREATE TABLE [cyleniaTamirkarDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [bkhadamatKol] bigint NULL DEFAULT 0,
    [bkhadamatMoeen] bigint NULL DEFAULT 0,
    [bkhadamatTafsili1] bigint NULL DEFAULT 0,
    [bkhadamatTafsili2] bigint NULL DEFAULT 0,
    [bkhadamatTafsili3] bigint NULL DEFAULT 0,
    [bkhadamatTafsili4] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleniaUsersPercent] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [brandPK] bigint NULL DEFAULT 0,
    [modelPK] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0,
    [percent] float NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleNiaVahed] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [CyleNiaVahedSection] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0
);

CREATE TABLE [daramad] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [Price] float NULL DEFAULT 0,
    [bedkol] bigint NULL DEFAULT 0,
    [bedMoeen] bigint NULL DEFAULT 0,
    [bedTafsili1] bigint NULL DEFAULT 0,
    [bedTafsili2] bigint NULL DEFAULT 0,
    [bedTafsili3] bigint NULL DEFAULT 0,
    [bedTafsili4] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [fishCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [besKol] bigint NULL DEFAULT 0,
    [besMoeen] bigint NULL DEFAULT 0,
    [besTafsili1] bigint NULL DEFAULT 0,
    [besTafsili2] bigint NULL DEFAULT 0,
    [besTafsili3] bigint NULL DEFAULT 0,
    [besTafsili4] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [daramadPK] bigint NULL DEFAULT 0,
    [varizPK] bigint NULL DEFAULT 0,
    [daramadName] nvarchar(max) NULL,
    [varizName] nvarchar(max) NULL,
    [daryaftPK] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [evbera] nvarchar(max) NULL,
    [bank] bigint NULL DEFAULT 0
);

CREATE TABLE [DaramadCenter] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [DarkhastKharidCols] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [sanadPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [colPK] bigint NULL DEFAULT 0,
    [colName] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [DarkhastKharidManager] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [daryaft] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [naqd] float NULL DEFAULT 0,
    [asnad] float NULL DEFAULT 0,
    [bankPrice] float NULL DEFAULT 0,
    [relatedFactorPK] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [takhfifPrice] float NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [relatedFactorSource] nvarchar(max) NULL,
    [naqdDescription] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [bankbank] nvarchar(max) NULL,
    [evberaPK] bigint NULL DEFAULT 0,
    [userPKCreate] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [createDate] nvarchar(max) NULL
);

CREATE TABLE [DaryaftBank] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [daryaftPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [bankPK] bigint NULL DEFAULT 0
);

CREATE TABLE [daryaftCheque] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [daryaftpk] bigint NULL DEFAULT 0
);

CREATE TABLE [dbalias] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [tableName] nvarchar(max) NULL,
    [secondTableName] nvarchar(max) NULL,
    [fieldName] nvarchar(max) NULL,
    [secondFieldName] nvarchar(max) NULL,
    [type] nvarchar(max) NULL
);

CREATE TABLE [DBAliasValue] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [tableName] nvarchar(max) NULL,
    [fieldName] nvarchar(max) NULL,
    [property] nvarchar(max) NULL,
    [val] nvarchar(max) NULL,
    [type] nvarchar(max) NULL,
    [secondFieldName] nvarchar(max) NULL
);

CREATE TABLE [DefineUsersTask] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [DefineUsersTaskUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [taskPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [defPrint] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [defCode] bigint NULL DEFAULT 0
);

CREATE TABLE [depo] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [tel] nvarchar(max) NULL,
    [fax] nvarchar(max) NULL,
    [store] bigint NULL DEFAULT 0,
    [priority] bigint NULL DEFAULT 0,
    [zayeat] bigint NULL DEFAULT 0,
    [family] nvarchar(max) NULL,
    [HAName] nvarchar(max) NULL,
    [HAFamily] nvarchar(max) NULL,
    [HOName] nvarchar(max) NULL,
    [HAHomeTel] nvarchar(max) NULL,
    [HAWorkTel] nvarchar(max) NULL
);

CREATE TABLE [DepoPrinters] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [printerName] nvarchar(max) NULL
);

CREATE TABLE [descriptionMNG] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [source] nvarchar(max) NULL,
    [title] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [dibabazoo] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0
);

CREATE TABLE [dibatsfactorBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [bodyPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [dibatslength] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [order] bigint NULL DEFAULT 0,
    [length] float NULL DEFAULT 0
);

CREATE TABLE [dibatswidth] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [order] bigint NULL DEFAULT 0,
    [width] float NULL DEFAULT 0
);

CREATE TABLE [dibatszarayeb] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [zaribFabricPrice] float NULL DEFAULT 0,
    [euro] float NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [ironConstruction] nvarchar(max) NULL,
    [zaribBenefit] float NULL DEFAULT 0
);

CREATE TABLE [DKBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [headerPK] bigint NULL DEFAULT 0,
    [unitPK] bigint NULL DEFAULT 0,
    [bigUnitQuantity] float NULL DEFAULT 0,
    [littleunitQuantity] float NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [estelam] nvarchar(max) NULL,
    [managerCol] nvarchar(max) NULL,
    [managerQuantity] float NULL DEFAULT 0,
    [minSalePrice] float NULL DEFAULT 0,
    [mojoodiInSanadTime] float NULL DEFAULT 0
);

CREATE TABLE [DKHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [customerPK] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [relatedSanadPK] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0
);

CREATE TABLE [EftetahiyehDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [eftetahiyehHesabdari] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [bed] float NULL DEFAULT 0,
    [bes] float NULL DEFAULT 0
);

CREATE TABLE [EftetahiyehMojoodiyeKalaDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [EmailBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [body] nvarchar(max) NULL,
    [type] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [emailBuffer] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [senderEmail] nvarchar(max) NULL,
    [recieverEmail] nvarchar(max) NULL,
    [subject] nvarchar(max) NULL,
    [mailBody] nvarchar(max) NULL,
    [attachment] nvarchar(max) NULL,
    [ssl] bigint NULL DEFAULT 0,
    [senderPassword] nvarchar(max) NULL,
    [smtp] nvarchar(max) NULL,
    [finished] bigint NULL DEFAULT 0,
    [sendReport] bigint NULL DEFAULT 0,
    [isHtml] bigint NULL DEFAULT 0,
    [hasAttachment] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [senderUserName] nvarchar(max) NULL
);

CREATE TABLE [estelamPriceHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [customerPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [dateMain] nvarchar(max) NULL,
    [productName] nvarchar(max) NULL,
    [customerName] nvarchar(max) NULL,
    [date] nvarchar(max) NULL
);

CREATE TABLE [evbera] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tafsili4] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [avaleDorePrice] float NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [priority] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [avaledoreStatus] nvarchar(max) NULL,
    [relatedPK] bigint NULL DEFAULT 0
);

CREATE TABLE [evberaButtons] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productGroup] bigint NULL DEFAULT 0,
    [buttonName] nvarchar(max) NULL,
    [productPK] bigint NULL DEFAULT 0,
    [productName] nvarchar(max) NULL
);

CREATE TABLE [evberaDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [evberaProductsGroup] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [ExcelExportUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [FpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [factorBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [headerCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [mostarName] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [totalPrice2] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [depo2PK] bigint NULL DEFAULT 0,
    [recordType] nvarchar(max) NULL,
    [quantity] float NULL DEFAULT 0,
    [uniqprice] bigint NULL DEFAULT 0,
    [totalPrice3] bigint NULL DEFAULT 0,
    [totalPrice1] bigint NULL DEFAULT 0,
    [uniqPriceArzi] float NULL DEFAULT 0,
    [arzPK] bigint NULL DEFAULT 0,
    [btUniqPrice] float NULL DEFAULT 0,
    [takhfifPrice] bigint NULL DEFAULT 0,
    [afprice] float NULL DEFAULT 0,
    [afpercent] float NULL DEFAULT 0,
    [radif] bigint NULL DEFAULT 0,
    [unitPK] bigint NULL DEFAULT 0,
    [littleUnitQuantity] float NULL DEFAULT 0,
    [takhfifat] float NULL DEFAULT 0,
    [bigUnitQuantity] float NULL DEFAULT 0,
    [arzPrice] float NULL DEFAULT 0,
    [bforooshM] bigint NULL DEFAULT 0,
    [takhfifType] bigint NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [CyleNiaUserPK] bigint NULL DEFAULT 0,
    [CyleNiaSherkatPercent] float NULL DEFAULT 0,
    [CyleNiaTamirkarPercent] float NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [kharidPrice] float NULL DEFAULT 0,
    [sood] float NULL DEFAULT 0,
    [canSaveZeroPrice] bigint NULL DEFAULT 0,
    [tahvil] bigint NULL DEFAULT 0,
    [totalPrice23] float NULL DEFAULT 0,
    [edited] nvarchar(max) NULL,
    [editedDate] nvarchar(max) NULL,
    [takhfifatPercent] nvarchar(max) NULL,
    [mostarPK] bigint NULL DEFAULT 0,
    [daghi] bigint NULL DEFAULT 0,
    [visitors] nvarchar(max) NULL,
    [createdDate] nvarchar(max) NULL,
    [created] nvarchar(max) NULL,
    [afPart1Percent] float NULL DEFAULT 0,
    [afPart2Percent] float NULL DEFAULT 0,
    [hazineh] float NULL DEFAULT 0,
    [minForooshPrice] float NULL DEFAULT 0,
    [totalPrice25] float NULL DEFAULT 0,
    [uniqPrice2] float NULL DEFAULT 0,
    [mojoodi] float NULL DEFAULT 0,
    [bforooshMQuantity] float NULL DEFAULT 0,
    [featurePK] bigint NULL DEFAULT 0,
    [tahvilQuantity] float NULL DEFAULT 0,
    [tahvilDepoUser] bigint NULL DEFAULT 0
);

CREATE TABLE [factorBodyRec] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [headerRecPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [headerCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [unitPK] bigint NULL DEFAULT 0,
    [bigUnitquantity] float NULL DEFAULT 0,
    [littleUnitQuantity] float NULL DEFAULT 0,
    [uniqPrice] bigint NULL DEFAULT 0,
    [totalPrice1] bigint NULL DEFAULT 0,
    [takhfifType] bigint NULL DEFAULT 0,
    [takhfifPrice] bigint NULL DEFAULT 0,
    [totalPrice2] bigint NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [totalPrice3] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [afPercent] float NULL DEFAULT 0,
    [afPrice] float NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [recordType] nvarchar(max) NULL,
    [CyleNiaUserPK] bigint NULL DEFAULT 0,
    [CyleNiaSherkatPercent] float NULL DEFAULT 0,
    [CyleNiaTamirkarPercent] float NULL DEFAULT 0,
    [hazineh] float NULL DEFAULT 0,
    [totalPrice25] float NULL DEFAULT 0,
    [uniqPriceArzi] float NULL DEFAULT 0,
    [arzPrice] float NULL DEFAULT 0,
    [btUniqPrice] float NULL DEFAULT 0,
    [minForooshPrice] float NULL DEFAULT 0,
    [edited] nvarchar(max) NULL,
    [editedDate] nvarchar(max) NULL,
    [created] nvarchar(max) NULL,
    [createdDate] nvarchar(max) NULL,
    [mostarName] nvarchar(max) NULL,
    [afPart1Percent] float NULL DEFAULT 0,
    [afPart2Percent] float NULL DEFAULT 0,
    [pkRef] bigint NULL DEFAULT 0,
    [productName] nvarchar(max) NULL,
    [serial] nvarchar(max) NULL,
    [canSaveZeroPrice] bigint NULL DEFAULT 0,
    [a] float NULL DEFAULT 0,
    [b] float NULL DEFAULT 0,
    [takhfifat] float NULL DEFAULT 0,
    [totalPrice23] float NULL DEFAULT 0,
    [daghi] bigint NULL DEFAULT 0,
    [depo2PK] bigint NULL DEFAULT 0,
    [mostarPK] bigint NULL DEFAULT 0,
    [visitors] nvarchar(max) NULL,
    [takhfifatPercent] nvarchar(max) NULL,
    [radif] bigint NULL DEFAULT 0,
    [mojoodi] float NULL DEFAULT 0,
    [uniqPrice2] float NULL DEFAULT 0,
    [tahvil] bigint NULL DEFAULT 0,
    [kharidPrice] float NULL DEFAULT 0,
    [sood] float NULL DEFAULT 0,
    [arzPK] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [bforooshM] bigint NULL DEFAULT 0,
    [bforooshMQuantity] nvarchar(max) NULL,
    [featurePK] bigint NULL DEFAULT 0,
    [tahvilQuantity] float NULL DEFAULT 0,
    [tahvilDepoUser] bigint NULL DEFAULT 0
);

CREATE TABLE [factorHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [factorType] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [iszayeatHazineh] float NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [Code] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [tasviyehDate] nvarchar(max) NULL,
    [active] bigint NULL DEFAULT 0,
    [takhfiftypeAll] float NULL DEFAULT 0,
    [takhfifPriceAll] float NULL DEFAULT 0,
    [relatedfactor] nvarchar(max) NULL,
    [baseCode] nvarchar(max) NULL,
    [ashkhasName] nvarchar(max) NULL,
    [hazinehPrice] float NULL DEFAULT 0,
    [hazinehDescription] nvarchar(max) NULL,
    [hazinehType] float NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [hazinehValue] float NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [motoriName] nvarchar(max) NULL,
    [projectPK] bigint NULL DEFAULT 0,
    [motoriTel] nvarchar(max) NULL,
    [motoriPardakht] bigint NULL DEFAULT 0,
    [panevispk] bigint NULL DEFAULT 0,
    [afPrice] float NULL DEFAULT 0,
    [afPercent] float NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [expk] bigint NULL DEFAULT 0,
    [takhfifat] nvarchar(max) NULL,
    [exType] nvarchar(max) NULL,
    [tempTaxID] nvarchar(max) NULL,
    [taxRefno] nvarchar(max) NULL,
    [taxAction] nvarchar(max) NULL,
    [taxStatus] nvarchar(max) NULL,
    [taxID] nvarchar(max) NULL,
    [smTasviyeh] nvarchar(max) NULL,
    [taxuid] nvarchar(max) NULL,
    [lasttaxStatus] nvarchar(max) NULL,
    [afTypeAll] bigint NULL DEFAULT 0,
    [nationalCode] nvarchar(max) NULL,
    [eqtesadiCode] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [tel] nvarchar(max) NULL,
    [hamlPrice] float NULL DEFAULT 0,
    [servicePrice] float NULL DEFAULT 0,
    [dailyCode] bigint NULL DEFAULT 0,
    [carReceptionPK] bigint NULL DEFAULT 0,
    [sourceID] nvarchar(max) NULL,
    [destinationID] nvarchar(max) NULL,
    [ftrDate] nvarchar(max) NULL,
    [darkhastCode] bigint NULL DEFAULT 0,
    [darkhastNo] nvarchar(max) NULL,
    [taxFactorType] nvarchar(max) NULL,
    [relatedfactorPK] bigint NULL DEFAULT 0,
    [panevisText] nvarchar(max) NULL,
    [edited] nvarchar(max) NULL,
    [editedDate] nvarchar(max) NULL,
    [defDepo] bigint NULL DEFAULT 0,
    [createddate] nvarchar(max) NULL,
    [created] nvarchar(max) NULL,
    [zayeatkol] bigint NULL DEFAULT 0,
    [zayeatmoeen] bigint NULL DEFAULT 0,
    [zayeattafsili1] bigint NULL DEFAULT 0,
    [zayeattafsili2] bigint NULL DEFAULT 0,
    [zayeattafsili3] bigint NULL DEFAULT 0,
    [zayeattafsili4] bigint NULL DEFAULT 0,
    [webSiteFactorPK] bigint NULL DEFAULT 0,
    [lock] bigint NULL DEFAULT 0,
    [sanadNo] bigint NULL DEFAULT 0,
    [saqfForooshMSG] nvarchar(max) NULL
);

CREATE TABLE [factorHeaderRec] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [factorType] nvarchar(max) NULL,
    [customerPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [takhfifTypeAll] bigint NULL DEFAULT 0,
    [takhfifPriceAll] float NULL DEFAULT 0,
    [afTypeAll] bigint NULL DEFAULT 0,
    [afPercent] float NULL DEFAULT 0,
    [afPrice] float NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [nationalCode] nvarchar(max) NULL,
    [eqtesadiCode] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [tel] nvarchar(max) NULL,
    [baseCode] nvarchar(max) NULL,
    [hamlPrice] float NULL DEFAULT 0,
    [servicePrice] float NULL DEFAULT 0,
    [dailyCode] bigint NULL DEFAULT 0,
    [ashkhasName] nvarchar(max) NULL,
    [carReceptionPK] bigint NULL DEFAULT 0,
    [hazinehPrice] float NULL DEFAULT 0,
    [hazinehValue] float NULL DEFAULT 0,
    [hazinehType] bigint NULL DEFAULT 0,
    [hazinehDescription] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [motoriName] nvarchar(max) NULL,
    [motoriTel] nvarchar(max) NULL,
    [motoriPardakht] bigint NULL DEFAULT 0,
    [createdDate] nvarchar(max) NULL,
    [editedDate] nvarchar(max) NULL,
    [edited] nvarchar(max) NULL,
    [created] nvarchar(max) NULL,
    [pkRef] bigint NULL DEFAULT 0,
    [iudDate] nvarchar(max) NULL,
    [iudTime] nvarchar(max) NULL,
    [iudState] nvarchar(max) NULL,
    [iudUser] bigint NULL DEFAULT 0,
    [customerName] nvarchar(max) NULL,
    [isZayeatHazineh] bigint NULL DEFAULT 0,
    [zayeatKol] bigint NULL DEFAULT 0,
    [zayeatMoeen] bigint NULL DEFAULT 0,
    [zayeatTafsili1] bigint NULL DEFAULT 0,
    [zayeatTafsili2] bigint NULL DEFAULT 0,
    [zayeatTafsili3] bigint NULL DEFAULT 0,
    [zayeatTafsili4] bigint NULL DEFAULT 0,
    [projectName] nvarchar(max) NULL,
    [noorPardazi] float NULL DEFAULT 0,
    [hamlNasb] float NULL DEFAULT 0,
    [information] nvarchar(max) NULL,
    [pardakht] nvarchar(max) NULL,
    [tahvil] nvarchar(max) NULL,
    [taahod] nvarchar(max) NULL,
    [zemanat] nvarchar(max) NULL,
    [pishFactorCode] nvarchar(max) NULL,
    [subject] nvarchar(max) NULL,
    [mPerson] nvarchar(max) NULL,
    [tahiyeh] nvarchar(max) NULL,
    [taeed] nvarchar(max) NULL,
    [poosheshSazeh] nvarchar(max) NULL,
    [parcheType] nvarchar(max) NULL,
    [noorPardaziB] float NULL DEFAULT 0,
    [hnPerson] float NULL DEFAULT 0,
    [hnDay] float NULL DEFAULT 0,
    [hnSalary] float NULL DEFAULT 0,
    [hnFood] float NULL DEFAULT 0,
    [hnTransport] float NULL DEFAULT 0,
    [hnJarsaqil] float NULL DEFAULT 0,
    [hnBar] float NULL DEFAULT 0,
    [hnOther] float NULL DEFAULT 0,
    [hnZaribSood] float NULL DEFAULT 0,
    [userName] nvarchar(max) NULL,
    [darkhastCode] bigint NULL DEFAULT 0,
    [takhfifat] nvarchar(max) NULL,
    [projectPk] bigint NULL DEFAULT 0,
    [darkhastNo] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL,
    [tasviyehDate] nvarchar(max) NULL,
    [webSiteFactorPK] bigint NULL DEFAULT 0,
    [exType] nvarchar(max) NULL,
    [exPK] bigint NULL DEFAULT 0,
    [panevisPK] bigint NULL DEFAULT 0,
    [panevisText] nvarchar(max) NULL,
    [active] bigint NULL DEFAULT 0,
    [defDepo] bigint NULL DEFAULT 0,
    [lasttaxStatus] nvarchar(max) NULL,
    [Lock] bigint NULL DEFAULT 0,
    [tempTaxID] nvarchar(max) NULL,
    [relatedFactor] nvarchar(max) NULL
);

CREATE TABLE [factorRH] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [rhPK] bigint NULL DEFAULT 0,
    [factorPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [FactorTaxHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [factorType] nvarchar(max) NULL,
    [factorPK] bigint NULL DEFAULT 0,
    [errorType] bigint NULL DEFAULT 0,
    [message] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [code] nvarchar(max) NULL
);

CREATE TABLE [features] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [headerPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [group2pk] bigint NULL DEFAULT 0,
    [headerName] nvarchar(max) NULL
);

CREATE TABLE [featuresHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [FieldsValidate] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [form] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [groupPK] bigint NULL DEFAULT 0,
    [fieldName] nvarchar(max) NULL,
    [caption] nvarchar(max) NULL,
    [datatype] nvarchar(max) NULL,
    [lenght] bigint NULL DEFAULT 0,
    [required] bigint NULL DEFAULT 0
);

CREATE TABLE [firstTime] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [forooshCodingKol] bigint NULL DEFAULT 0,
    [forooshCodingMoeen] bigint NULL DEFAULT 0,
    [forooshCodingTafsili1] bigint NULL DEFAULT 0,
    [forooshCodingTafsili2] bigint NULL DEFAULT 0,
    [forooshCodingTafsili3] bigint NULL DEFAULT 0,
    [forooshCodingTafsili4] bigint NULL DEFAULT 0,
    [kharidCodingKol] bigint NULL DEFAULT 0,
    [kharidCodingMoeen] bigint NULL DEFAULT 0,
    [kharidCodingTafsili1] bigint NULL DEFAULT 0,
    [kharidCodingTafsili2] bigint NULL DEFAULT 0,
    [kharidCodingTafsili3] bigint NULL DEFAULT 0,
    [kharidCodingTafsili4] bigint NULL DEFAULT 0,
    [bForooshCodingKol] bigint NULL DEFAULT 0,
    [bForooshCodingMoeen] bigint NULL DEFAULT 0,
    [bForooshCodingTafsili1] bigint NULL DEFAULT 0,
    [bForooshCodingTafsili2] bigint NULL DEFAULT 0,
    [bForooshCodingTafsili3] bigint NULL DEFAULT 0,
    [bForooshCodingTafsili4] bigint NULL DEFAULT 0,
    [bKharidCodingKol] bigint NULL DEFAULT 0,
    [bKharidCodingMoeen] bigint NULL DEFAULT 0,
    [bKharidCodingTafsili1] bigint NULL DEFAULT 0,
    [bKharidCodingTafsili2] bigint NULL DEFAULT 0,
    [bKharidCodingTafsili3] bigint NULL DEFAULT 0,
    [bKharidCodingTafsili4] bigint NULL DEFAULT 0,
    [tForooshCodingKol] bigint NULL DEFAULT 0,
    [tForooshCodingMoeen] bigint NULL DEFAULT 0,
    [tForooshCodingTafsili1] bigint NULL DEFAULT 0,
    [tForooshCodingTafsili2] bigint NULL DEFAULT 0,
    [tForooshCodingTafsili3] bigint NULL DEFAULT 0,
    [tForooshCodingTafsili4] bigint NULL DEFAULT 0,
    [tKharidCodingKol] bigint NULL DEFAULT 0,
    [tKharidCodingMoeen] bigint NULL DEFAULT 0,
    [tKharidCodingTafsili1] bigint NULL DEFAULT 0,
    [tKharidCodingTafsili2] bigint NULL DEFAULT 0,
    [tKharidCodingTafsili3] bigint NULL DEFAULT 0,
    [tKharidCodingTafsili4] bigint NULL DEFAULT 0,
    [tbForooshCodingKol] bigint NULL DEFAULT 0,
    [tbForooshCodingMoeen] bigint NULL DEFAULT 0,
    [tbForooshCodingTafsili1] bigint NULL DEFAULT 0,
    [tbForooshCodingTafsili2] bigint NULL DEFAULT 0,
    [tbForooshCodingTafsili3] bigint NULL DEFAULT 0,
    [tbForooshCodingTafsili4] bigint NULL DEFAULT 0,
    [tbKharidCodingKol] bigint NULL DEFAULT 0,
    [tbKharidCodingMoeen] bigint NULL DEFAULT 0,
    [tbKharidCodingTafsili1] bigint NULL DEFAULT 0,
    [tbKharidCodingTafsili2] bigint NULL DEFAULT 0,
    [tbKharidCodingTafsili3] bigint NULL DEFAULT 0,
    [tbKharidCodingTafsili4] bigint NULL DEFAULT 0,
    [afForooshCodingKol] bigint NULL DEFAULT 0,
    [afForooshCodingMoeen] bigint NULL DEFAULT 0,
    [afForooshCodingTafsili1] bigint NULL DEFAULT 0,
    [afForooshCodingTafsili2] bigint NULL DEFAULT 0,
    [afForooshCodingTafsili3] bigint NULL DEFAULT 0,
    [afForooshCodingTafsili4] bigint NULL DEFAULT 0,
    [afKharidCodingKol] bigint NULL DEFAULT 0,
    [afKharidCodingMoeen] bigint NULL DEFAULT 0,
    [afKharidCodingTafsili1] bigint NULL DEFAULT 0,
    [afKharidCodingTafsili2] bigint NULL DEFAULT 0,
    [afKharidCodingTafsili3] bigint NULL DEFAULT 0,
    [afKharidCodingTafsili4] bigint NULL DEFAULT 0,
    [afbForooshCodingKol] bigint NULL DEFAULT 0,
    [afbForooshCodingMoeen] bigint NULL DEFAULT 0,
    [afbForooshCodingTafsili1] bigint NULL DEFAULT 0,
    [afbForooshCodingTafsili2] bigint NULL DEFAULT 0,
    [afbForooshCodingTafsili3] bigint NULL DEFAULT 0,
    [afbForooshCodingTafsili4] bigint NULL DEFAULT 0,
    [afbKharidCodingKol] bigint NULL DEFAULT 0,
    [afbKharidCodingMoeen] bigint NULL DEFAULT 0,
    [afbKharidCodingTafsili1] bigint NULL DEFAULT 0,
    [afbKharidCodingTafsili2] bigint NULL DEFAULT 0,
    [afbKharidCodingTafsili3] bigint NULL DEFAULT 0,
    [afbKharidCodingTafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [forbiddenCoding] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [kolPK] bigint NULL DEFAULT 0,
    [moeenPK] bigint NULL DEFAULT 0,
    [tafsili1PK] bigint NULL DEFAULT 0,
    [tafsili2PK] bigint NULL DEFAULT 0,
    [tafsili3PK] bigint NULL DEFAULT 0,
    [tafsili4PK] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [userGroupPK] bigint NULL DEFAULT 0
);

CREATE TABLE [formSize] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [width] bigint NULL DEFAULT 0,
    [height] bigint NULL DEFAULT 0,
    [maximize] bigint NULL DEFAULT 0
);

CREATE TABLE [ForooshDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [ForooshKhadamatCyleNiaDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [ForooshVisitorDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [Foroush_Detail] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [kalatype] nvarchar(max) NULL,
    [KalaKhadamatName] nvarchar(max) NULL,
    [Price] float NULL DEFAULT 0,
    [MaliatArzeshAfzoodeh] float NULL DEFAULT 0,
    [HCKharidarTypeCode] bigint NULL DEFAULT 0,
    [KharidarPostCode] bigint NULL DEFAULT 0,
    [KharidarPerCityCode] bigint NULL DEFAULT 0,
    [KharidarTell] nvarchar(max) NULL,
    [KharidarAddress] nvarchar(max) NULL,
    [KharidarName] nvarchar(max) NULL,
    [KharidarLastNameSherkatName] nvarchar(max) NULL,
    [KharidarEconomicNO] bigint NULL DEFAULT 0,
    [KharidarNationalCode] bigint NULL DEFAULT 0,
    [StateCode] bigint NULL DEFAULT 0,
    [CityCode] bigint NULL DEFAULT 0,
    [FactorNo] bigint NULL DEFAULT 0,
    [FactorDate] nvarchar(max) NULL,
    [SayerAvarez] nvarchar(max) NULL,
    [TakhfifPrice] nvarchar(max) NULL,
    [HCKharidarType1Code] bigint NULL DEFAULT 0,
    [MaliatMaksoore] float NULL DEFAULT 0,
    [BargashtType] bigint NULL DEFAULT 0
);

CREATE TABLE [Forsat] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [typePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [tarhkarPK] bigint NULL DEFAULT 0,
    [levelPK] bigint NULL DEFAULT 0
);

CREATE TABLE [ForsatType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [FpCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [value] nvarchar(max) NULL
);

CREATE TABLE [groups] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [HamlPriceDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [hazineh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [Price] float NULL DEFAULT 0,
    [beskol] bigint NULL DEFAULT 0,
    [besMoeen] bigint NULL DEFAULT 0,
    [besTafsili1] bigint NULL DEFAULT 0,
    [besTafsili2] bigint NULL DEFAULT 0,
    [besTafsili3] bigint NULL DEFAULT 0,
    [besTafsili4] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [fishCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [bedKol] bigint NULL DEFAULT 0,
    [bedMoeen] bigint NULL DEFAULT 0,
    [bedTafsili1] bigint NULL DEFAULT 0,
    [bedTafsili2] bigint NULL DEFAULT 0,
    [bedTafsili3] bigint NULL DEFAULT 0,
    [bedTafsili4] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [hazinehPK] bigint NULL DEFAULT 0,
    [hazinehName] nvarchar(max) NULL,
    [bardashtPK] bigint NULL DEFAULT 0,
    [bardashtName] nvarchar(max) NULL,
    [pardakhtPK] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [hazinehDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [HazinehFactorDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [HazinehHamlDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [HazinehServiceDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [hesabActionHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [sanadPK] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [sourcePK] bigint NULL DEFAULT 0,
    [sourceType] bigint NULL DEFAULT 0,
    [item] nvarchar(max) NULL,
    [tafsili4] bigint NULL DEFAULT 0,
    [sanadHesabdariLinePK] bigint NULL DEFAULT 0,
    [colName] nvarchar(max) NULL,
    [size] nvarchar(max) NULL
);

CREATE TABLE [HesabdariCodingDefine] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sourceForm] nvarchar(max) NULL,
    [sourceItem] nvarchar(max) NULL,
    [kolPK] bigint NULL DEFAULT 0,
    [moeenPK] bigint NULL DEFAULT 0,
    [tafsili1PK] bigint NULL DEFAULT 0,
    [tafsili2PK] bigint NULL DEFAULT 0,
    [tafsili3PK] bigint NULL DEFAULT 0,
    [tafsili4PK] bigint NULL DEFAULT 0
);

CREATE TABLE [HesabdariDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [kolPK] bigint NULL DEFAULT 0,
    [MoeenPK] bigint NULL DEFAULT 0,
    [Tafsili1PK] bigint NULL DEFAULT 0,
    [Tafsili2PK] bigint NULL DEFAULT 0,
    [Tafsili3PK] bigint NULL DEFAULT 0,
    [Tafsili4PK] bigint NULL DEFAULT 0
);

CREATE TABLE [hesabhayeDaryaftaniDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [hesabhayePardakhtaniDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [hesabList] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpcode] bigint NULL DEFAULT 0,
    [sanadpk] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [kolPK] bigint NULL DEFAULT 0,
    [moeenPK] bigint NULL DEFAULT 0,
    [tafsili1PK] bigint NULL DEFAULT 0,
    [tafsili2PK] bigint NULL DEFAULT 0,
    [tafsili3PK] bigint NULL DEFAULT 0,
    [tafsili4PK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [HesabQuickSaveDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [HiddenFP] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [password] nvarchar(max) NULL
);

CREATE TABLE [holidays] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [date] nvarchar(max) NULL
);

CREATE TABLE [imageGallery] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [image] varbinary(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [groupPK] bigint NULL DEFAULT 0
);

CREATE TABLE [ImageGroups] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ImageList] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sourcePK] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [image] varbinary(max) NULL
);

CREATE TABLE [ItemsTiks] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sanadPK1] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [sanadPK2] bigint NULL DEFAULT 0
);

CREATE TABLE [jarishorakaDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [kfcolsVisible] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [factorType] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [unit] bigint NULL DEFAULT 0,
    [bigUnitQuantity] float NULL DEFAULT 0,
    [littleUnitQuantity] float NULL DEFAULT 0,
    [takhfifPrice] float NULL DEFAULT 0,
    [totalPrice2] float NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [totalPrice3] float NULL DEFAULT 0,
    [description] bigint NULL DEFAULT 0,
    [afPrice] float NULL DEFAULT 0,
    [serial] bigint NULL DEFAULT 0,
    [hazineh] float NULL DEFAULT 0,
    [totalPrice25] float NULL DEFAULT 0,
    [uniqPriceArzi] float NULL DEFAULT 0,
    [arzPrice] float NULL DEFAULT 0,
    [btUniqPrice] float NULL DEFAULT 0,
    [totalQuantity] float NULL DEFAULT 0,
    [productCode] bigint NULL DEFAULT 0,
    [mostarName] bigint NULL DEFAULT 0,
    [a] float NULL DEFAULT 0,
    [b] float NULL DEFAULT 0,
    [visitor] bigint NULL DEFAULT 0,
    [tahvil] bigint NULL DEFAULT 0,
    [arz] bigint NULL DEFAULT 0,
    [bForooshM] bigint NULL DEFAULT 0,
    [bForooshMQuantity] float NULL DEFAULT 0,
    [feature] bigint NULL DEFAULT 0
);

CREATE TABLE [kfcolswidth] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpcode] bigint NULL DEFAULT 0,
    [product] bigint NULL DEFAULT 0,
    [depo] bigint NULL DEFAULT 0,
    [unit] bigint NULL DEFAULT 0,
    [bigUnitQuantity] float NULL DEFAULT 0,
    [littleUnitQuantity] float NULL DEFAULT 0,
    [uniqPrice] float NULL DEFAULT 0,
    [totalPrice1] float NULL DEFAULT 0,
    [takhfifPrice] float NULL DEFAULT 0,
    [totalPrice2] float NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [totalPrice3] float NULL DEFAULT 0,
    [description] bigint NULL DEFAULT 0,
    [afPrice] float NULL DEFAULT 0,
    [serial] bigint NULL DEFAULT 0,
    [hazineh] float NULL DEFAULT 0,
    [totalPrice25] float NULL DEFAULT 0,
    [uniqPriceArzi] float NULL DEFAULT 0,
    [arzPrice] float NULL DEFAULT 0,
    [btUniqPrice] float NULL DEFAULT 0,
    [totalQuantity] float NULL DEFAULT 0,
    [productCode] bigint NULL DEFAULT 0,
    [brand1] bigint NULL DEFAULT 0,
    [mostarName] bigint NULL DEFAULT 0,
    [visitor] bigint NULL DEFAULT 0,
    [tahvil] bigint NULL DEFAULT 0,
    [arz] bigint NULL DEFAULT 0,
    [bForooshM] bigint NULL DEFAULT 0,
    [bForooshMQuantity] float NULL DEFAULT 0,
    [feature] bigint NULL DEFAULT 0
);

CREATE TABLE [KhadamatQC] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [khedmatPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [question] nvarchar(max) NULL
);

CREATE TABLE [kharid_Detail] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [kalatype] nvarchar(max) NULL,
    [KalaKhadamatName] nvarchar(max) NULL,
    [Price] float NULL DEFAULT 0,
    [MaliatArzeshAfzoodeh] float NULL DEFAULT 0,
    [HCForoushandeTypeCode] bigint NULL DEFAULT 0,
    [ForoushandePostCode] bigint NULL DEFAULT 0,
    [ForoushandePerCityCode] bigint NULL DEFAULT 0,
    [ForoushandeTell] nvarchar(max) NULL,
    [ForoushandeAddress] nvarchar(max) NULL,
    [ForoushandeName] nvarchar(max) NULL,
    [ForoushandeLastNameSherkatName] nvarchar(max) NULL,
    [ForoushandeEconomicNO] bigint NULL DEFAULT 0,
    [ForoushandeNationalCode] bigint NULL DEFAULT 0,
    [StateCode] bigint NULL DEFAULT 0,
    [CityCode] bigint NULL DEFAULT 0,
    [FactorNo] bigint NULL DEFAULT 0,
    [FactorDate] nvarchar(max) NULL,
    [SayerAvarez] nvarchar(max) NULL,
    [TakhfifPrice] nvarchar(max) NULL,
    [HCForoushandeType1Code] bigint NULL DEFAULT 0,
    [MaliatMaksoore] float NULL DEFAULT 0,
    [BargashtType] bigint NULL DEFAULT 0
);

CREATE TABLE [kharidDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [kharidkol] bigint NULL DEFAULT 0,
    [kharidMoeen] bigint NULL DEFAULT 0,
    [kharidTafsili1] bigint NULL DEFAULT 0,
    [kharidTafsili2] bigint NULL DEFAULT 0,
    [kharidTafsili3] bigint NULL DEFAULT 0,
    [kharidTafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [KhodroMorajeNakardehSMSHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [contactPK] bigint NULL DEFAULT 0,
    [smsText] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL,
    [date] nvarchar(max) NULL
);

CREATE TABLE [kol] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [groupPK] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sourcepk] bigint NULL DEFAULT 0,
    [tazShow] bigint NULL DEFAULT 0,
    [tazPriority] bigint NULL DEFAULT 0,
    [kolPK] bigint NULL DEFAULT 0,
    [systemic] bigint NULL DEFAULT 0,
    [kolCode] bigint NULL DEFAULT 0
);

CREATE TABLE [letters] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [contactPK] bigint NULL DEFAULT 0,
    [number] nvarchar(max) NULL,
    [userCreatePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [projectPK] nvarchar(max) NULL
);

CREATE TABLE [mehler] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [MFKharidarType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [FpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [MFProductsType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [moeen] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [kolPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [source] nvarchar(max) NULL,
    [sourcepk] bigint NULL DEFAULT 0,
    [systemic] bigint NULL DEFAULT 0
);

CREATE TABLE [mojoodiyekalaDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [naqdChequeCustomer] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [evbera] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [naqdChequeUS] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [evbera] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [NazarSanji] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [typePK] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [receptionPK] bigint NULL DEFAULT 0,
    [questionPK] bigint NULL DEFAULT 0,
    [answerPK] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [peygiri] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [rowDescription] nvarchar(max) NULL
);

CREATE TABLE [NazarSanjiAnswerDefine] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [typePK] bigint NULL DEFAULT 0,
    [answerPK] bigint NULL DEFAULT 0,
    [priority] bigint NULL DEFAULT 0
);

CREATE TABLE [NazarSanjiAnswers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [NazarSanjiQuestionDefine] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [typePK] bigint NULL DEFAULT 0,
    [questionPK] bigint NULL DEFAULT 0,
    [priority] bigint NULL DEFAULT 0
);

CREATE TABLE [NazarSanjiQuestions] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [NazarSanjiTypes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [NorvofenBazoo] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [sazahScalePrice] float NULL DEFAULT 0,
    [sazehPrice] float NULL DEFAULT 0,
    [sazehTotalPrice] float NULL DEFAULT 0,
    [parcheScalePrice] float NULL DEFAULT 0,
    [parchePrice] float NULL DEFAULT 0,
    [parcheTotalPrice] float NULL DEFAULT 0,
    [totalPrice] float NULL DEFAULT 0,
    [motorPrice] float NULL DEFAULT 0,
    [motorProductPK] bigint NULL DEFAULT 0,
    [hamlPrice] float NULL DEFAULT 0,
    [hamlProductPK] bigint NULL DEFAULT 0,
    [boxPrice] float NULL DEFAULT 0,
    [boxProductPK] bigint NULL DEFAULT 0
);

CREATE TABLE [norvofenProductCustomer] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [revision] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0
);

CREATE TABLE [norvofenTsfactorHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [headerPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [noorpardazi] float NULL DEFAULT 0,
    [hamlnasb] float NULL DEFAULT 0,
    [pishFactorCode] nvarchar(max) NULL,
    [noorpardaziB] float NULL DEFAULT 0,
    [pCode] nvarchar(max) NULL,
    [subject] nvarchar(max) NULL,
    [mPerson] nvarchar(max) NULL,
    [tahiyeh] nvarchar(max) NULL,
    [taeed] nvarchar(max) NULL,
    [information] nvarchar(max) NULL,
    [pardakht] nvarchar(max) NULL,
    [tahvil] nvarchar(max) NULL,
    [taahod] nvarchar(max) NULL,
    [zemanat] nvarchar(max) NULL,
    [hnPerson] float NULL DEFAULT 0,
    [hnDay] float NULL DEFAULT 0,
    [hnSalary] float NULL DEFAULT 0,
    [hnFood] float NULL DEFAULT 0,
    [hnTransport] float NULL DEFAULT 0,
    [hnJarsaqil] float NULL DEFAULT 0,
    [hnBar] float NULL DEFAULT 0,
    [hnOther] float NULL DEFAULT 0,
    [hnZaribSood] float NULL DEFAULT 0,
    [poosheshSazeh] nvarchar(max) NULL,
    [parcheType] nvarchar(max) NULL,
    [factorType] nvarchar(max) NULL,
    [picture1Code] bigint NULL DEFAULT 0,
    [picture2Code] bigint NULL DEFAULT 0,
    [picture3Code] bigint NULL DEFAULT 0,
    [khadamatDescription] nvarchar(max) NULL
);

CREATE TABLE [NorvofenTSPEkhtesari] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [ekhtesar] nvarchar(max) NULL
);

CREATE TABLE [NoteBook] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [subject] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [alert] bigint NULL DEFAULT 0,
    [favorite] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [alertDate] nvarchar(max) NULL,
    [senderPK] bigint NULL DEFAULT 0,
    [read] bigint NULL DEFAULT 0,
    [status] nvarchar(max) NULL,
    [customerPK] bigint NULL DEFAULT 0,
    [recieverPK] bigint NULL DEFAULT 0,
    [sendTo] nvarchar(max) NULL,
    [refrence] bigint NULL DEFAULT 0,
    [relatedCustomerHistory] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sanadPK] bigint NULL DEFAULT 0
);

CREATE TABLE [NS] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPk] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [depopk] bigint NULL DEFAULT 0
);

CREATE TABLE [Ostan] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [countryPK] bigint NULL DEFAULT 0
);

CREATE TABLE [OtherAccesses] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [kharidPrice] bigint NULL DEFAULT 0,
    [usersCanSubmitFactorKharid] bigint NULL DEFAULT 0,
    [setTakhfif] bigint NULL DEFAULT 0,
    [showForooshInProducts] bigint NULL DEFAULT 0
);

CREATE TABLE [pardakht] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [naqd] float NULL DEFAULT 0,
    [asnad1] float NULL DEFAULT 0,
    [asnad2] float NULL DEFAULT 0,
    [bankPrice] float NULL DEFAULT 0,
    [relatedFactorPK] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [takhfifPrice] float NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [bankbank] bigint NULL DEFAULT 0,
    [relatedFactorSource] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [naqdDescription] nvarchar(max) NULL,
    [evberaPK] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [userPKCreate] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [createDate] nvarchar(max) NULL
);

CREATE TABLE [pardakhtBank] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [karmozd] float NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [bankPK] bigint NULL DEFAULT 0,
    [pardakhtPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [pardakhtChequeCustomer] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [pardakhtpk] bigint NULL DEFAULT 0,
    [fpcode] bigint NULL DEFAULT 0
);

CREATE TABLE [pardakhtChequeUS] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [fpcode] bigint NULL DEFAULT 0,
    [pardakhtpk] bigint NULL DEFAULT 0
);

CREATE TABLE [PardakhtKarmozdBankiDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [Moeen] bigint NULL DEFAULT 0,
    [Tafsili1] bigint NULL DEFAULT 0,
    [Tafsili2] bigint NULL DEFAULT 0,
    [Tafsili3] bigint NULL DEFAULT 0,
    [Tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [phoneBookGroups] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [phrase] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [author] nvarchar(max) NULL,
    [phrase] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [Pics] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [path] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [fileName] nvarchar(max) NULL,
    [extension] nvarchar(max) NULL,
    [groupPK] bigint NULL DEFAULT 0
);

CREATE TABLE [PicToSanad] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [picPK] bigint NULL DEFAULT 0,
    [sanadPK] bigint NULL DEFAULT 0,
    [type] nvarchar(max) NULL
);

CREATE TABLE [PishFactorRH] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [pishfactorPK] bigint NULL DEFAULT 0,
    [rhPK] bigint NULL DEFAULT 0
);

CREATE TABLE [PooyaPricing] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [spPrice] float NULL DEFAULT 0,
    [kaPercentStatic] nvarchar(max) NULL,
    [kaPrice] float NULL DEFAULT 0,
    [kaMethod] nvarchar(max) NULL,
    [kaQuantity] float NULL DEFAULT 0,
    [type] nvarchar(max) NULL,
    [dastehPK] bigint NULL DEFAULT 0,
    [brand2PK] bigint NULL DEFAULT 0,
    [brand1PK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [PosBanBank] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [bankpk] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [device] nvarchar(max) NULL,
    [port] nvarchar(max) NULL,
    [speed] bigint NULL DEFAULT 0,
    [company] nvarchar(max) NULL
);

CREATE TABLE [PrevDateUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0
);

CREATE TABLE [PriceList] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [priceTypePK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [priceListPK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [PriceListBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [headerPK] bigint NULL DEFAULT 0,
    [priceTypePK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [PriceListHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [PriceListType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [priceType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [type] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [PrintCustomize] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [sourceForm] nvarchar(max) NULL,
    [sourcePattern] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [path] nvarchar(max) NULL,
    [fileName] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [createdUserPK] bigint NULL DEFAULT 0,
    [reportFile] varbinary(max) NULL
);

CREATE TABLE [PrintFactorSetting] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [factorType] nvarchar(max) NULL,
    [printerName] nvarchar(max) NULL,
    [customerPK] bigint NULL DEFAULT 0,
    [quantity] bigint NULL DEFAULT 0,
    [isFishPrint] bigint NULL DEFAULT 0,
    [printType] nvarchar(max) NULL
);

CREATE TABLE [priority] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [priority] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [color] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [productFeatures] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPk] bigint NULL DEFAULT 0,
    [featurePK] nvarchar(max) NULL,
    [minForooshPrice] float NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [arzPrice] float NULL DEFAULT 0,
    [arzPK] bigint NULL DEFAULT 0
);

CREATE TABLE [productGroupLevel] (
    [pk] bigint NOT NULL PRIMARY KEY,
    [parent] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [type] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [idCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [ProductIdentification] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [PrdIdfProductCode] bigint NULL DEFAULT 0,
    [productTypeCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ProductPlaceGroupLevel] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [parent] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [depoPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [idCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL
);

CREATE TABLE [products] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [scale] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [type] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [serialNo] nvarchar(max) NULL,
    [arzPK] bigint NULL DEFAULT 0,
    [minForooshPriceArz] float NULL DEFAULT 0,
    [minForooshPrice] float NULL DEFAULT 0,
    [barcode] nvarchar(max) NULL,
    [group] bigint NULL DEFAULT 0,
    [publicCode] bigint NULL DEFAULT 0,
    [af] bigint NULL DEFAULT 0,
    [maliatCode] bigint NULL DEFAULT 0,
    [afMaliat] float NULL DEFAULT 0,
    [afAvarez] float NULL DEFAULT 0,
    [canSaveZeroPrice] bigint NULL DEFAULT 0,
    [lastForooshTime] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [isGuarantee] bigint NULL DEFAULT 0,
    [ns] float NULL DEFAULT 0,
    [brand2PK] bigint NULL DEFAULT 0,
    [brandPK] bigint NULL DEFAULT 0,
    [defualtdepo] bigint NULL DEFAULT 0,
    [buyPrice] float NULL DEFAULT 0,
    [mfProductTypeCode] bigint NULL DEFAULT 0,
    [lastKharidProductSood] float NULL DEFAULT 0,
    [lastKharidProductSoodArzi] float NULL DEFAULT 0,
    [forooshPercentLastKharid] float NULL DEFAULT 0,
    [salePrice] float NULL DEFAULT 0,
    [depo] bigint NULL DEFAULT 0,
    [avaleDoreQuantity] float NULL DEFAULT 0,
    [avaleDoreUniqPrice] float NULL DEFAULT 0,
    [sahmSherkat] float NULL DEFAULT 0,
    [sahmPeymankar] float NULL DEFAULT 0,
    [vahedPK] bigint NULL DEFAULT 0,
    [visitorType] nvarchar(max) NULL,
    [pkHesabdari] bigint NULL DEFAULT 0,
    [Price] float NULL DEFAULT 0,
    [serial] nvarchar(max) NULL
);

CREATE TABLE [productsAvvaleDore] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [arzPK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [uniqPriceArzi] float NULL DEFAULT 0,
    [uniqPrice] float NULL DEFAULT 0,
    [arzPrice] float NULL DEFAULT 0
);

CREATE TABLE [ProductsMinForooshPriceHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [ProductsMoshabeh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [productMoshabehPK] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [productmoshabe] nvarchar(max) NULL
);

CREATE TABLE [ProductsSalePriceHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [productsScale] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [littleUnit] bigint NULL DEFAULT 0,
    [bigScale] float NULL DEFAULT 0,
    [littleScale] float NULL DEFAULT 0,
    [thirdScale] float NULL DEFAULT 0,
    [thirdUnit] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [bigUnit] bigint NULL DEFAULT 0
);

CREATE TABLE [productsUnits] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [ProductToPlace] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [placePK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [ProductToPlaceText] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [place] nvarchar(max) NULL
);

CREATE TABLE [productToPriceType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [priceTypeCode] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [takhfifPrice] float NULL DEFAULT 0,
    [takhfifPercent] float NULL DEFAULT 0
);

CREATE TABLE [project] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [projectCode] nvarchar(max) NULL,
    [monthCode] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [createdate] nvarchar(max) NULL,
    [projectTypePK] bigint NULL DEFAULT 0,
    [projectPlace] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [nameLatin] nvarchar(max) NULL,
    [ekhtesariPK] bigint NULL DEFAULT 0,
    [bazdid] bigint NULL DEFAULT 0,
    [metrazh] nvarchar(max) NULL,
    [finnished] bigint NULL DEFAULT 0
);

CREATE TABLE [projectToCustomerAssign] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [projectPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0
);

CREATE TABLE [ProjectType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [PublicCode] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [type] nvarchar(max) NULL
);

CREATE TABLE [PublicServerSetting] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [serverName] nvarchar(max) NULL,
    [selectionMode] nvarchar(max) NULL,
    [userName] nvarchar(max) NULL,
    [password] nvarchar(max) NULL,
    [dbName] nvarchar(max) NULL,
    [conString] nvarchar(max) NULL
);

CREATE TABLE [ReceptionBasic] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [typePK] bigint NULL DEFAULT 0,
    [brandPK] bigint NULL DEFAULT 0,
    [modelPK] bigint NULL DEFAULT 0,
    [colorPK] bigint NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [karkard] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [shasiNo] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0,
    [sdPK] nvarchar(max) NULL
);

CREATE TABLE [ReportsDescription] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [source] nvarchar(max) NULL,
    [val1] nvarchar(max) NULL,
    [val2] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0
);

CREATE TABLE [RHUsers] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [SaleMBBackFactor] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [ftrDate] nvarchar(max) NULL,
    [ftrcustomerCode] bigint NULL DEFAULT 0,
    [ftrcode] bigint NULL DEFAULT 0,
    [custInfoKharidarTypeCode] bigint NULL DEFAULT 0
);

CREATE TABLE [SaleMBBackFactorOrders] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [totalPrice2] float NULL DEFAULT 0,
    [ftrOdrFactorCode] bigint NULL DEFAULT 0,
    [FtrOdrProductCode] bigint NULL DEFAULT 0,
    [afpercent] float NULL DEFAULT 0,
    [totalPrice3] float NULL DEFAULT 0
);

CREATE TABLE [SanadType] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0
);

CREATE TABLE [sayerdaramadhaDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [SD2Factor] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [sdPK] bigint NULL DEFAULT 0,
    [factorPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [SenderEmail] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [email] nvarchar(max) NULL,
    [smtp] bigint NULL DEFAULT 0,
    [userName] nvarchar(max) NULL,
    [password] nvarchar(max) NULL
);

CREATE TABLE [servicePriceDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [setting] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [mfMinPrice] float NULL DEFAULT 0,
    [ArzesheAfzoodehMaliatPercent] float NULL DEFAULT 0,
    [ArzesheAfzoodehAvarezPercent] float NULL DEFAULT 0,
    [productImageScale] nvarchar(max) NULL
);

CREATE TABLE [settingAF] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [settingAshkhas] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [customerShowStatus] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [mahiat] bigint NULL DEFAULT 0
);

CREATE TABLE [settingAshkhasNoUser] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [melliEqtesadiCode] bigint NULL DEFAULT 0,
    [nationalCodeTekrari] bigint NULL DEFAULT 0,
    [eqtesadiCodeTekrari] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingBackRestore] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [backUPPath] nvarchar(max) NULL,
    [doAutoBackup] bigint NULL DEFAULT 0,
    [backupMsg] bigint NULL DEFAULT 0,
    [backUpCompress] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingBahayeTamamShodeh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [type] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [settingBForoosh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [settingBKharid] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingCallerID] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [central] bigint NULL DEFAULT 0,
    [devices] nvarchar(max) NULL
);

CREATE TABLE [SettingCRM] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [foriTime] bigint NULL DEFAULT 0,
    [foriType] nvarchar(max) NULL,
    [sarparastPK] bigint NULL DEFAULT 0,
    [type] bigint NULL DEFAULT 0,
    [hamobile] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [haFamily] nvarchar(max) NULL,
    [haName] nvarchar(max) NULL,
    [hoName] nvarchar(max) NULL,
    [haHomeTel] nvarchar(max) NULL,
    [haWorkTel] nvarchar(max) NULL,
    [HOMainOfficeeTel] nvarchar(max) NULL,
    [shenasehMelli] nvarchar(max) NULL,
    [HANationalCode] bigint NULL DEFAULT 0,
    [HOEqtesadiCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [HAHomeAddress] nvarchar(max) NULL,
    [HAWorkAddress] nvarchar(max) NULL,
    [HOMainOfficeAddress] nvarchar(max) NULL
);

CREATE TABLE [settingCylenia] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [factorType] bigint NULL DEFAULT 0,
    [noOfPrintFactor] bigint NULL DEFAULT 0,
    [noOfPrintReception] bigint NULL DEFAULT 0,
    [showDateTimeFactor] bigint NULL DEFAULT 0,
    [factorFooter] nvarchar(max) NULL,
    [motorChar] bigint NULL DEFAULT 0,
    [shasiChar] bigint NULL DEFAULT 0,
    [vinChar] bigint NULL DEFAULT 0,
    [shasiEjbari] bigint NULL DEFAULT 0,
    [vinEjbari] bigint NULL DEFAULT 0,
    [pelakEjbari] bigint NULL DEFAULT 0,
    [sanadHesabdariTamirkarType] bigint NULL DEFAULT 0,
    [qccheck] bigint NULL DEFAULT 0,
    [pelakKhanCompany] nvarchar(max) NULL,
    [sanadHesabdariBKhadamat] bigint NULL DEFAULT 0,
    [sanadHesabdariTakhfifat] bigint NULL DEFAULT 0,
    [receptionCustomerHistory] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingCyleniaNobatdehi] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [brandPK] bigint NULL DEFAULT 0,
    [time1] nvarchar(max) NULL,
    [time2] nvarchar(max) NULL,
    [timeLen] bigint NULL DEFAULT 0,
    [quantity] bigint NULL DEFAULT 0
);

CREATE TABLE [settingDalriRia] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [username] nvarchar(max) NULL,
    [password] nvarchar(max) NULL,
    [senf] nvarchar(max) NULL,
    [dbIP] nvarchar(max) NULL,
    [dbUserName] nvarchar(max) NULL,
    [dbPassword] nvarchar(max) NULL,
    [ftpIP] nvarchar(max) NULL,
    [ftpUserName] nvarchar(max) NULL,
    [ftpPassword] nvarchar(max) NULL,
    [dbName] nvarchar(max) NULL,
    [ftpFolder] nvarchar(max) NULL
);

CREATE TABLE [settingEvberaMale] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [defualtCustomer] bigint NULL DEFAULT 0,
    [staticServicePrice] float NULL DEFAULT 0,
    [staticHamlPrice] float NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [doStaticService] bigint NULL DEFAULT 0,
    [doStaticHaml] bigint NULL DEFAULT 0,
    [editService] bigint NULL DEFAULT 0,
    [editHaml] bigint NULL DEFAULT 0,
    [doAF] bigint NULL DEFAULT 0,
    [priceTypePK] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingForoosh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0,
    [sanadHesabdariVisitor] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingForooshPricePolicy] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [type] nvarchar(max) NULL,
    [priority] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [typeText] nvarchar(max) NULL
);

CREATE TABLE [SettingHazinehHamlTotal] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingHazinehServiceTotal] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [settingHazinehZayeat] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [settingHesabdari] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [printQuantity] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [printType] nvarchar(max) NULL
);

CREATE TABLE [SettingKharid] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingKhazaneh] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sendPriceToDaryaft] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0,
    [printDaryaftQuantity] bigint NULL DEFAULT 0,
    [printPardakhtQuantity] bigint NULL DEFAULT 0,
    [chequeListCustomerShow] bigint NULL DEFAULT 0,
    [chequeListUSShow] bigint NULL DEFAULT 0,
    [chequeListCustomerShowDays] bigint NULL DEFAULT 0,
    [chequeListUSShowDays] bigint NULL DEFAULT 0,
    [daryaftPriceInsertType] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingPosInterface] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [bankPK] bigint NULL DEFAULT 0,
    [evberaPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [ip] nvarchar(max) NULL,
    [portNo] bigint NULL DEFAULT 0,
    [connectionType] nvarchar(max) NULL,
    [serialPort] nvarchar(max) NULL,
    [baudRate] bigint NULL DEFAULT 0
);

CREATE TABLE [settingPrintFont] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [colName] nvarchar(max) NULL,
    [source] nvarchar(max) NULL,
    [printCode] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [fontName] nvarchar(max) NULL,
    [fontItalic] nvarchar(max) NULL,
    [fontSize] nvarchar(max) NULL,
    [fontType] nvarchar(max) NULL,
    [active] bigint NULL DEFAULT 0,
    [vAlign] bigint NULL DEFAULT 0,
    [color] nvarchar(max) NULL,
    [colorA] bigint NULL DEFAULT 0,
    [colorR] bigint NULL DEFAULT 0,
    [colorG] bigint NULL DEFAULT 0,
    [colorB] bigint NULL DEFAULT 0,
    [height] float NULL DEFAULT 0,
    [canGrow] bigint NULL DEFAULT 0,
    [hAlign] bigint NULL DEFAULT 0,
    [hasBorder] bigint NULL DEFAULT 0,
    [backColor] nvarchar(max) NULL,
    [backColorA] bigint NULL DEFAULT 0,
    [backColorR] bigint NULL DEFAULT 0,
    [backColorG] bigint NULL DEFAULT 0,
    [backColorB] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingPrintHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [active] bigint NULL DEFAULT 0,
    [image] varbinary(max) NULL
);

CREATE TABLE [SettingPrintWaterMark] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [source] nvarchar(max) NULL,
    [printCode] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [text] nvarchar(max) NULL,
    [angle] nvarchar(max) NULL,
    [fontName] nvarchar(max) NULL,
    [fontItalic] nvarchar(max) NULL,
    [fontSize] nvarchar(max) NULL,
    [fontType] nvarchar(max) NULL,
    [color] nvarchar(max) NULL,
    [colorA] bigint NULL DEFAULT 0,
    [colorR] bigint NULL DEFAULT 0,
    [colorG] bigint NULL DEFAULT 0,
    [colorB] bigint NULL DEFAULT 0,
    [blend] bigint NULL DEFAULT 0,
    [rightToLeft] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingPrintWaterMarkPic] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [printCode] nvarchar(max) NULL,
    [multipleFactor] float NULL DEFAULT 0,
    [transparency] float NULL DEFAULT 0,
    [behind] bigint NULL DEFAULT 0,
    [stretch] bigint NULL DEFAULT 0,
    [tile] bigint NULL DEFAULT 0,
    [alignment] nvarchar(max) NULL,
    [active] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingPublic] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [eftetahiyehDate] nvarchar(max) NULL,
    [fpcode] bigint NULL DEFAULT 0,
    [mainFormPanel1Status] bigint NULL DEFAULT 0,
    [mainFormPic] varbinary(max) NULL
);

CREATE TABLE [SettingPublic1] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [createBarcodeAutoforProducts] bigint NULL DEFAULT 0,
    [brandShowType] bigint NULL DEFAULT 0,
    [brandCharacter] nvarchar(max) NULL,
    [customization] bigint NULL DEFAULT 0,
    [customizationName] nvarchar(max) NULL,
    [vahedPooli] nvarchar(max) NULL,
    [decimalPrice] bigint NULL DEFAULT 0,
    [printLogo] varbinary(max) NULL,
    [serverIP] nvarchar(max) NULL,
    [serverDB] nvarchar(max) NULL,
    [barcodeType] nvarchar(max) NULL,
    [asnadPicPath] nvarchar(max) NULL,
    [picSaveType] nvarchar(max) NULL,
    [averageCalcType] nvarchar(max) NULL,
    [showStatusInSoorathesab] bigint NULL DEFAULT 0,
    [posMethod] nvarchar(max) NULL,
    [tolidSanadHesabdaryType] bigint NULL DEFAULT 0,
    [tolidSanadHesabdariType] nvarchar(max) NULL
);

CREATE TABLE [SettingPublicPerUser] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [lastBuyToNow] bigint NULL DEFAULT 0,
    [lastBuyToFactor] bigint NULL DEFAULT 0,
    [avgBuyToNow] bigint NULL DEFAULT 0,
    [avgBuyToFactor] bigint NULL DEFAULT 0,
    [avgForoosh] bigint NULL DEFAULT 0,
    [lastForooshToCustomer] bigint NULL DEFAULT 0,
    [lastForooshToBazar] bigint NULL DEFAULT 0,
    [lastBuyArzi] bigint NULL DEFAULT 0,
    [mojoodiKala] bigint NULL DEFAULT 0,
    [forooshArzi] bigint NULL DEFAULT 0,
    [productDescription] bigint NULL DEFAULT 0,
    [arziBuyValueNow] bigint NULL DEFAULT 0,
    [depoPlace] bigint NULL DEFAULT 0,
    [mainFormPic] varbinary(max) NULL
);

CREATE TABLE [settingSabtMojoodi] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [type] nvarchar(max) NULL
);

CREATE TABLE [settingSelleTra] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [showTekrariList] bigint NULL DEFAULT 0,
    [tekrariProduct] bigint NULL DEFAULT 0,
    [saqfForooshMSG] bigint NULL DEFAULT 0,
    [saqfForooshLetFactor] bigint NULL DEFAULT 0,
    [depoOutPrintMSG] bigint NULL DEFAULT 0,
    [depoOutPrintSelect] nvarchar(max) NULL,
    [printType] nvarchar(max) NULL,
    [printCustomizePK] bigint NULL DEFAULT 0,
    [showCustomerInformation] bigint NULL DEFAULT 0,
    [showSZ] bigint NULL DEFAULT 0,
    [afCalc] bigint NULL DEFAULT 0,
    [mojoodiLesThanNS] bigint NULL DEFAULT 0,
    [lastPrice] bigint NULL DEFAULT 0,
    [insertSelleTraPrice] bigint NULL DEFAULT 0,
    [pricelist] bigint NULL DEFAULT 0,
    [priceLesAvg] bigint NULL DEFAULT 0,
    [kalatekrari] bigint NULL DEFAULT 0,
    [alarmMojoodiManfi] bigint NULL DEFAULT 0,
    [changeForooshPriceArziAuto] bigint NULL DEFAULT 0,
    [changeForooshPriceArziAutoRound] bigint NULL DEFAULT 0,
    [mfMinPrice] float NULL DEFAULT 0,
    [printForooshQuantity] bigint NULL DEFAULT 0,
    [printKharidQuantity] bigint NULL DEFAULT 0,
    [printBForooshQuantity] bigint NULL DEFAULT 0,
    [printBKharidQuantity] bigint NULL DEFAULT 0,
    [printPAmaniQuantity] bigint NULL DEFAULT 0,
    [printDAmaniQuantity] bigint NULL DEFAULT 0,
    [printPishFactorForooshQuantity] bigint NULL DEFAULT 0,
    [printPanevis1] nvarchar(max) NULL,
    [printPanevis2] nvarchar(max) NULL,
    [printShowBedehi] bigint NULL DEFAULT 0,
    [productList] bigint NULL DEFAULT 0,
    [productsSearchMode] bigint NULL DEFAULT 0,
    [waterMarkText] nvarchar(max) NULL,
    [waterMarkAngle] bigint NULL DEFAULT 0,
    [waterMarkFont] nvarchar(max) NULL,
    [waterMarkColorA] bigint NULL DEFAULT 0,
    [waterMarkColorR] bigint NULL DEFAULT 0,
    [waterMarkColorG] bigint NULL DEFAULT 0,
    [waterMarkColorB] bigint NULL DEFAULT 0,
    [waterMarkColor] nvarchar(max) NULL,
    [waterMarkFactor] bigint NULL DEFAULT 0,
    [waterMarkFontType] nvarchar(max) NULL,
    [waterMarkFontItalic] nvarchar(max) NULL,
    [waterMarkFontSize] bigint NULL DEFAULT 0,
    [soorathesabAshkhasShowStatus] bigint NULL DEFAULT 0,
    [printPanevis3] nvarchar(max) NULL,
    [kA] bigint NULL DEFAULT 0,
    [kR] bigint NULL DEFAULT 0,
    [kG] bigint NULL DEFAULT 0,
    [kB] bigint NULL DEFAULT 0,
    [kColor] nvarchar(max) NULL,
    [fA] bigint NULL DEFAULT 0,
    [fR] bigint NULL DEFAULT 0,
    [fG] bigint NULL DEFAULT 0,
    [fB] bigint NULL DEFAULT 0,
    [fColor] nvarchar(max) NULL,
    [bkA] bigint NULL DEFAULT 0,
    [bkR] bigint NULL DEFAULT 0,
    [bkG] bigint NULL DEFAULT 0,
    [bkB] bigint NULL DEFAULT 0,
    [bkColor] nvarchar(max) NULL,
    [bfA] bigint NULL DEFAULT 0,
    [bfR] bigint NULL DEFAULT 0,
    [bfG] bigint NULL DEFAULT 0,
    [bfB] bigint NULL DEFAULT 0,
    [bfColor] nvarchar(max) NULL,
    [paA] bigint NULL DEFAULT 0,
    [paR] bigint NULL DEFAULT 0,
    [paG] bigint NULL DEFAULT 0,
    [paB] bigint NULL DEFAULT 0,
    [paColor] nvarchar(max) NULL,
    [daA] bigint NULL DEFAULT 0,
    [daR] bigint NULL DEFAULT 0,
    [daG] bigint NULL DEFAULT 0,
    [daB] bigint NULL DEFAULT 0,
    [daColor] nvarchar(max) NULL,
    [pishfA] bigint NULL DEFAULT 0,
    [pishfR] bigint NULL DEFAULT 0,
    [pishfG] bigint NULL DEFAULT 0,
    [pishfB] bigint NULL DEFAULT 0,
    [pishfColor] nvarchar(max) NULL,
    [depoAddress] nvarchar(max) NULL,
    [lastForooshTime] bigint NULL DEFAULT 0,
    [minForooshPrice] bigint NULL DEFAULT 0,
    [forooshPercentLastKharid] bigint NULL DEFAULT 0,
    [noPermitMojoodiManfi] bigint NULL DEFAULT 0,
    [depoUser] bigint NULL DEFAULT 0,
    [factorForooshTasviyehShow] bigint NULL DEFAULT 0,
    [factorForooshTasviyehDays] bigint NULL DEFAULT 0,
    [factorKharidTasviyehShow] bigint NULL DEFAULT 0,
    [factorKharidTasviyehDays] bigint NULL DEFAULT 0,
    [showTasviyehDate] bigint NULL DEFAULT 0,
    [zeroPrice] bigint NULL DEFAULT 0,
    [printSerial] bigint NULL DEFAULT 0,
    [showDepo] bigint NULL DEFAULT 0,
    [rhPrintType] nvarchar(max) NULL
);

CREATE TABLE [SettingSMS] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [cyleniaFactorNew] bigint NULL DEFAULT 0,
    [forooshFactorNew] bigint NULL DEFAULT 0,
    [forooshFactorDel] bigint NULL DEFAULT 0,
    [daryaftDel] bigint NULL DEFAULT 0,
    [pardakhtDel] bigint NULL DEFAULT 0,
    [pishFactorForooshNew] bigint NULL DEFAULT 0,
    [pishFactorForooshNewModir] bigint NULL DEFAULT 0,
    [pardakhtNew] bigint NULL DEFAULT 0,
    [cyleniaCarTable] bigint NULL DEFAULT 0,
    [speed] bigint NULL DEFAULT 0,
    [textType] nvarchar(max) NULL,
    [port] nvarchar(max) NULL,
    [portNo] bigint NULL DEFAULT 0,
    [ip] nvarchar(max) NULL,
    [pinCode] nvarchar(max) NULL,
    [modemCompany] nvarchar(max) NULL,
    [cyleniaNobatDehi] bigint NULL DEFAULT 0,
    [incomingCallerID] bigint NULL DEFAULT 0,
    [apiKeySMSIR] nvarchar(max) NULL,
    [secretKeySMSIR] nvarchar(max) NULL,
    [lineNoSMSIR] nvarchar(max) NULL,
    [lineNoFaraz] nvarchar(max) NULL,
    [userNameFaraz] nvarchar(max) NULL,
    [passwordFaraz] nvarchar(max) NULL,
    [cyleniaFactorNewUser] bigint NULL DEFAULT 0,
    [pazireshNew] bigint NULL DEFAULT 0,
    [cyleniaFactorNewSM] nvarchar(max) NULL,
    [daryaftDelSM] nvarchar(max) NULL,
    [forooshFactorDelSM] nvarchar(max) NULL,
    [forooshFactorNewSM] nvarchar(max) NULL,
    [pardakhtDelSM] nvarchar(max) NULL,
    [pishFactorForooshNewSM] nvarchar(max) NULL,
    [pishFactorForooshNewModirSM] nvarchar(max) NULL,
    [pardakhtNewSM] nvarchar(max) NULL,
    [cyleniaCarTableSM] nvarchar(max) NULL,
    [cyleniaNobatDehiSM] nvarchar(max) NULL,
    [incomingCallerIDSM] nvarchar(max) NULL,
    [cyleniaFactorNewUserSM] nvarchar(max) NULL,
    [pazireshNewSM] nvarchar(max) NULL,
    [telegramToken] nvarchar(max) NULL,
    [forooshFactorNewPrint] nvarchar(max) NULL,
    [farazApiKey] nvarchar(max) NULL,
    [carfixfactornew] nvarchar(max) NULL,
    [mode] nvarchar(max) NULL,
    [protocol] nvarchar(max) NULL
);

CREATE TABLE [settingTakhfifat] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [sanadHesabdariType] bigint NULL DEFAULT 0
);

CREATE TABLE [SettingVoip] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [ip] nvarchar(max) NULL,
    [port] nvarchar(max) NULL,
    [userName] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [FpCode] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0
);

CREATE TABLE [settingweb] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [dbIP] nvarchar(max) NULL,
    [dbUserName] nvarchar(max) NULL,
    [dbPassword] nvarchar(max) NULL,
    [ftpIP] nvarchar(max) NULL,
    [ftpUserName] nvarchar(max) NULL,
    [ftpPassword] nvarchar(max) NULL,
    [dbName] nvarchar(max) NULL,
    [ftpFolder] nvarchar(max) NULL,
    [contactGroup1] bigint NULL DEFAULT 0,
    [contactGroup2] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0
);

CREATE TABLE [settingWP] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [username] nvarchar(max) NULL,
    [password] nvarchar(max) NULL,
    [dbName] nvarchar(max) NULL,
    [ip] nvarchar(max) NULL
);

CREATE TABLE [shbody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tafsili4] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [bedehkar] float NULL DEFAULT 0,
    [headerPK] bigint NULL DEFAULT 0,
    [type] bigint NULL DEFAULT 0,
    [status] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [shenavarTitle] nvarchar(max) NULL,
    [moeen] bigint NULL DEFAULT 0,
    [baseSanadDate] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL,
    [radif] bigint NULL DEFAULT 0,
    [bedBes] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [bestankar] float NULL DEFAULT 0,
    [sourcepk] bigint NULL DEFAULT 0,
    [atf] nvarchar(max) NULL,
    [sourceState] bigint NULL DEFAULT 0,
    [chequeNumber] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [relatedSanadDes] nvarchar(max) NULL,
    [relatedSanadType] nvarchar(max) NULL,
    [relatedSanadVal] float NULL DEFAULT 0
);

CREATE TABLE [SHBodyRecycle] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [headerPK] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [atf] nvarchar(max) NULL,
    [bedehkar] float NULL DEFAULT 0,
    [bestankar] float NULL DEFAULT 0,
    [status] bigint NULL DEFAULT 0,
    [type] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [sourcePK] bigint NULL DEFAULT 0,
    [sourceState] bigint NULL DEFAULT 0,
    [bedbes] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [shenavarTitle] nvarchar(max) NULL,
    [chequeNumber] nvarchar(max) NULL,
    [radif] bigint NULL DEFAULT 0
);

CREATE TABLE [shcoding] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [forooshKol] bigint NULL DEFAULT 0,
    [forooshMoeen] bigint NULL DEFAULT 0,
    [forooshTafsili1] bigint NULL DEFAULT 0,
    [forooshTafsili2] bigint NULL DEFAULT 0,
    [forooshTafsili3] bigint NULL DEFAULT 0,
    [forooshTafsili4] bigint NULL DEFAULT 0,
    [kharidKol] bigint NULL DEFAULT 0,
    [kharidMoeen] bigint NULL DEFAULT 0,
    [kharidTafsili1] bigint NULL DEFAULT 0,
    [kharidTafsili2] bigint NULL DEFAULT 0,
    [kharidTafsili3] bigint NULL DEFAULT 0,
    [kharidTafsili4] bigint NULL DEFAULT 0,
    [bkharidKol] bigint NULL DEFAULT 0,
    [bkharidMoeen] bigint NULL DEFAULT 0,
    [bkharidTafsili1] bigint NULL DEFAULT 0,
    [bkharidTafsili2] bigint NULL DEFAULT 0,
    [bkharidTafsili3] bigint NULL DEFAULT 0,
    [bkharidTafsili4] bigint NULL DEFAULT 0,
    [bForooshKol] bigint NULL DEFAULT 0,
    [bForooshMoeen] bigint NULL DEFAULT 0,
    [bForooshTafsili1] bigint NULL DEFAULT 0,
    [bForooshTafsili2] bigint NULL DEFAULT 0,
    [bForooshTafsili3] bigint NULL DEFAULT 0,
    [bForooshTafsili4] bigint NULL DEFAULT 0,
    [tForooshKol] bigint NULL DEFAULT 0,
    [tForooshMoeen] bigint NULL DEFAULT 0,
    [tForooshTafsili1] bigint NULL DEFAULT 0,
    [tForooshTafsili2] bigint NULL DEFAULT 0,
    [tForooshTafsili3] bigint NULL DEFAULT 0,
    [tForooshTafsili4] bigint NULL DEFAULT 0,
    [tbForooshKol] bigint NULL DEFAULT 0,
    [tbForooshMoeen] bigint NULL DEFAULT 0,
    [tbForooshTafsili1] bigint NULL DEFAULT 0,
    [tbForooshTafsili2] bigint NULL DEFAULT 0,
    [tbForooshTafsili3] bigint NULL DEFAULT 0,
    [tbForooshTafsili4] bigint NULL DEFAULT 0,
    [tKharidKol] bigint NULL DEFAULT 0,
    [tKharidMoeen] bigint NULL DEFAULT 0,
    [tKharidTafsili1] bigint NULL DEFAULT 0,
    [tKharidTafsili2] bigint NULL DEFAULT 0,
    [tKharidTafsili3] bigint NULL DEFAULT 0,
    [tKharidTafsili4] bigint NULL DEFAULT 0,
    [tbKharidKol] bigint NULL DEFAULT 0,
    [tbKharidMoeen] bigint NULL DEFAULT 0,
    [tbKharidTafsili1] bigint NULL DEFAULT 0,
    [tbKharidTafsili2] bigint NULL DEFAULT 0,
    [tbKharidTafsili3] bigint NULL DEFAULT 0,
    [tbKharidTafsili4] bigint NULL DEFAULT 0,
    [affKol] bigint NULL DEFAULT 0,
    [affMoeen] bigint NULL DEFAULT 0,
    [affTafsili1] bigint NULL DEFAULT 0,
    [affTafsili2] bigint NULL DEFAULT 0,
    [affTafsili3] bigint NULL DEFAULT 0,
    [affTafsili4] bigint NULL DEFAULT 0,
    [afbfKol] bigint NULL DEFAULT 0,
    [afbfMoeen] bigint NULL DEFAULT 0,
    [afbfTafsili1] bigint NULL DEFAULT 0,
    [afbfTafsili2] bigint NULL DEFAULT 0,
    [afbfTafsili3] bigint NULL DEFAULT 0,
    [afbfTafsili4] bigint NULL DEFAULT 0,
    [afkKol] bigint NULL DEFAULT 0,
    [afkMoeen] bigint NULL DEFAULT 0,
    [afkTafsili1] bigint NULL DEFAULT 0,
    [afkTafsili2] bigint NULL DEFAULT 0,
    [afkTafsili3] bigint NULL DEFAULT 0,
    [afkTafsili4] bigint NULL DEFAULT 0,
    [afbkKol] bigint NULL DEFAULT 0,
    [afbkMoeen] bigint NULL DEFAULT 0,
    [afbkTafsili1] bigint NULL DEFAULT 0,
    [afbkTafsili2] bigint NULL DEFAULT 0,
    [afbkTafsili3] bigint NULL DEFAULT 0,
    [afbkTafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [ShenavarToHesab] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [shenavarGroup] nvarchar(max) NULL,
    [shenavarPK] bigint NULL DEFAULT 0,
    [hesabGroup] nvarchar(max) NULL,
    [hesabPK] bigint NULL DEFAULT 0
);

CREATE TABLE [shenavartoSH] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [titleFarsi] nvarchar(max) NULL,
    [titleEnglish] nvarchar(max) NULL,
    [shBodyPK] bigint NULL DEFAULT 0,
    [sanadtype] bigint NULL DEFAULT 0,
    [fpcode] bigint NULL DEFAULT 0,
    [shenavarGroup] nvarchar(max) NULL,
    [shenavarPK] bigint NULL DEFAULT 0,
    [shHeaderPK] bigint NULL DEFAULT 0
);

CREATE TABLE [shheader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [type] bigint NULL DEFAULT 0,
    [fpcode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [status] bigint NULL DEFAULT 0,
    [hesabdariCode] bigint NULL DEFAULT 0,
    [mabna] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [time] nvarchar(max) NULL
);

CREATE TABLE [SHHeaderRecycle] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [date] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [status] bigint NULL DEFAULT 0,
    [type] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [mabna] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [hesabdariCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [SMHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [ip] nvarchar(max) NULL,
    [token] nvarchar(max) NULL,
    [messageText] nvarchar(max) NULL,
    [sanadType] nvarchar(max) NULL,
    [smType] nvarchar(max) NULL,
    [sanadPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [fileType] nvarchar(max) NULL,
    [busy] bigint NULL DEFAULT 0,
    [contactUserName] nvarchar(max) NULL,
    [sent] bigint NULL DEFAULT 0,
    [ersalDate] nvarchar(max) NULL,
    [userID] bigint NULL DEFAULT 0,
    [accessHash] bigint NULL DEFAULT 0,
    [messageID] bigint NULL DEFAULT 0,
    [phoneNumber] nvarchar(max) NULL,
    [recieveTime] nvarchar(max) NULL,
    [status] nvarchar(max) NULL,
    [error] nvarchar(max) NULL,
    [LastIncomingMsgId] bigint NULL DEFAULT 0,
    [file] varbinary(max) NULL
);

CREATE TABLE [SMProducts] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0
);

CREATE TABLE [SMSBuffer] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [text] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [ip] nvarchar(max) NULL,
    [computerName] nvarchar(max) NULL,
    [reserve] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sendDateTime] nvarchar(max) NULL,
    [sanadPK] bigint NULL DEFAULT 0,
    [sendDateTimeMiladi] nvarchar(max) NULL
);

CREATE TABLE [SMSHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [text] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [ip] nvarchar(max) NULL,
    [computerName] nvarchar(max) NULL,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [status] nvarchar(max) NULL
);

CREATE TABLE [SMSModir] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL
);

CREATE TABLE [SMSNotGoingCallerID] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [description] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL
);

CREATE TABLE [smsPattern] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [part] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [pattern] nvarchar(max) NULL
);

CREATE TABLE [SMSRcv] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [text] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL,
    [date] nvarchar(max) NULL
);

CREATE TABLE [SMSResponse] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [phrase] nvarchar(max) NULL,
    [smsText] nvarchar(max) NULL
);

CREATE TABLE [smssetting1] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL
);

CREATE TABLE [SMSTimeSetting] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpcode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [state] nvarchar(max) NULL,
    [day] bigint NULL DEFAULT 0,
    [hour] bigint NULL DEFAULT 0,
    [minute] bigint NULL DEFAULT 0
);

CREATE TABLE [SMTP] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [smtp] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [ssl] bigint NULL DEFAULT 0
);

CREATE TABLE [specialCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpcode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [kolPK] bigint NULL DEFAULT 0,
    [moeenPK] bigint NULL DEFAULT 0,
    [tafsili1PK] bigint NULL DEFAULT 0,
    [tafsili2PK] bigint NULL DEFAULT 0,
    [tafsili3PK] bigint NULL DEFAULT 0,
    [tafsili4PK] bigint NULL DEFAULT 0
);

CREATE TABLE [StaticSMSMessage] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL
);

CREATE TABLE [tafsili1] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [source] nvarchar(max) NULL,
    [sourcepk] bigint NULL DEFAULT 0,
    [type] nvarchar(max) NULL,
    [systemic] bigint NULL DEFAULT 0
);

CREATE TABLE [Tafsili1Related] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [moeenPK] bigint NULL DEFAULT 0,
    [tafsili1PK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [tafsili2] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [source] nvarchar(max) NULL,
    [sourcepk] bigint NULL DEFAULT 0,
    [tafsili1pk] bigint NULL DEFAULT 0,
    [systemic] bigint NULL DEFAULT 0
);

CREATE TABLE [Tafsili2Related] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tafsili1PK] bigint NULL DEFAULT 0,
    [tafsili2PK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [tafsili3] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [source] nvarchar(max) NULL,
    [sourcepk] bigint NULL DEFAULT 0,
    [tafsili2pk] bigint NULL DEFAULT 0,
    [systemic] bigint NULL DEFAULT 0
);

CREATE TABLE [Tafsili3Related] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tafsili2PK] bigint NULL DEFAULT 0,
    [tafsili3PK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [tafsili4] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [Name] nvarchar(max) NULL,
    [systemic] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sourcepk] bigint NULL DEFAULT 0,
    [tafsili3pk] bigint NULL DEFAULT 0
);

CREATE TABLE [Tafsili4Related] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [tafsili3PK] bigint NULL DEFAULT 0,
    [tafsili4PK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [tafsiliShenavarBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [headerPK] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [tafsiliShenavarHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [TakhfifatBForooshDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [tbForooshKol] bigint NULL DEFAULT 0,
    [tbForooshMoeen] bigint NULL DEFAULT 0,
    [tbForooshTafsili1] bigint NULL DEFAULT 0,
    [tbForooshTafsili2] bigint NULL DEFAULT 0,
    [tbForooshTafsili3] bigint NULL DEFAULT 0,
    [tbForooshTafsili4] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [takhfifatbForooshTotalDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [TakhfifatBKharidDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [tbKharidKol] bigint NULL DEFAULT 0,
    [tbKharidMoeen] bigint NULL DEFAULT 0,
    [tbKharidTafsili1] bigint NULL DEFAULT 0,
    [tbKharidTafsili2] bigint NULL DEFAULT 0,
    [tbKharidTafsili3] bigint NULL DEFAULT 0,
    [tbKharidTafsili4] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [takhfifatBKharidTotalDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [TakhfifatForooshDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [tforooshKol] bigint NULL DEFAULT 0,
    [tforooshMoeen] bigint NULL DEFAULT 0,
    [tforooshTafsili1] bigint NULL DEFAULT 0,
    [tforooshTafsili2] bigint NULL DEFAULT 0,
    [tforooshTafsili3] bigint NULL DEFAULT 0,
    [tforooshTafsili4] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [TakhfifatForooshTotalDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [TakhfifatKharidDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [tKharidKol] bigint NULL DEFAULT 0,
    [tKharidMoeen] bigint NULL DEFAULT 0,
    [tKharidTafsili1] bigint NULL DEFAULT 0,
    [tKharidTafsili2] bigint NULL DEFAULT 0,
    [tKharidTafsili3] bigint NULL DEFAULT 0,
    [tKharidTafsili4] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [takhfifatKharidTotalDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [TakhfifatVarCoding] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [forooshKol] bigint NULL DEFAULT 0,
    [forooshMoeen] bigint NULL DEFAULT 0,
    [forooshTafsili1] bigint NULL DEFAULT 0,
    [forooshTafsili2] bigint NULL DEFAULT 0,
    [forooshTafsili3] bigint NULL DEFAULT 0,
    [forooshTafsili4] bigint NULL DEFAULT 0,
    [kharidKol] bigint NULL DEFAULT 0,
    [kharidMoeen] bigint NULL DEFAULT 0,
    [kharidTafsili1] bigint NULL DEFAULT 0,
    [kharidTafsili2] bigint NULL DEFAULT 0,
    [kharidTafsili3] bigint NULL DEFAULT 0,
    [kharidTafsili4] bigint NULL DEFAULT 0,
    [bforooshKol] bigint NULL DEFAULT 0,
    [bforooshMoeen] bigint NULL DEFAULT 0,
    [bforooshTafsili1] bigint NULL DEFAULT 0,
    [bforooshTafsili2] bigint NULL DEFAULT 0,
    [bforooshTafsili3] bigint NULL DEFAULT 0,
    [bforooshTafsili4] bigint NULL DEFAULT 0,
    [bkharidKol] bigint NULL DEFAULT 0,
    [bkharidMoeen] bigint NULL DEFAULT 0,
    [bkharidTafsili1] bigint NULL DEFAULT 0,
    [bkharidTafsili2] bigint NULL DEFAULT 0,
    [bkharidTafsili3] bigint NULL DEFAULT 0,
    [bkharidTafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [takhfifDaryaftDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [takhfifPardakhtDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [TarazNamehCodesDefine] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [subjectCode] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0,
    [subjectName] nvarchar(max) NULL
);

-- The work plans (CRMTarhKar) under the name the work plan screen looks a plan's name up by.
CREATE VIEW [tarhkar] AS SELECT [pk], [name], [fpCode] FROM [CRMTarhKar];

CREATE TABLE [taxFactors] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [factorPK] bigint NULL DEFAULT 0,
    [state] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [taxRefNo] nvarchar(max) NULL
);

CREATE TABLE [TelegramAccounts] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [apiID] nvarchar(max) NULL,
    [apiHash] nvarchar(max) NULL,
    [mobile] nvarchar(max) NULL,
    [dbName] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [noMojoodi] bigint NULL DEFAULT 0,
    [noForooshPrice] bigint NULL DEFAULT 0,
    [showMoshabeh] bigint NULL DEFAULT 0,
    [searchWords] bigint NULL DEFAULT 0
);

CREATE TABLE [TelegramGroupMonitor] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [PhoneNumber] nvarchar(max) NULL,
    [GroupTitle] nvarchar(max) NULL,
    [AddedDate] nvarchar(max) NULL,
    [GroupId] bigint NULL DEFAULT 0,
    [IsActive] bigint NULL DEFAULT 0,
    [replyPhoneNumber] nvarchar(max) NULL
);

CREATE TABLE [TelegramUserAccountToGroup] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userAccountPK] bigint NULL DEFAULT 0,
    [GroupPK] bigint NULL DEFAULT 0
);

CREATE TABLE [TelegramUserHash] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userId] bigint NULL DEFAULT 0,
    [accessHash] nvarchar(max) NULL
);

CREATE TABLE [TelegramUserID] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userName] nvarchar(max) NULL,
    [id] nvarchar(max) NULL
);

CREATE TABLE [TolidDastoorBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [depoPK] bigint NULL DEFAULT 0,
    [finalQuantity] float NULL DEFAULT 0,
    [mojoodQuantity] float NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [littleUnitString] nvarchar(max) NULL,
    [unitPK] bigint NULL DEFAULT 0,
    [accepted] bigint NULL DEFAULT 0,
    [headerPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [isReplace] bigint NULL DEFAULT 0
);

CREATE TABLE [TolidDastoorHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [btsUniq] float NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [formulePK] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [quantity] float NULL DEFAULT 0,
    [formuleQuantity] float NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL,
    [depoPK] bigint NULL DEFAULT 0
);

CREATE TABLE [TolidFormuleBody] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [quan] float NULL DEFAULT 0,
    [bigunitQuantity] float NULL DEFAULT 0,
    [littleUnitQuantity] float NULL DEFAULT 0,
    [unitPK] bigint NULL DEFAULT 0,
    [unitType] nvarchar(max) NULL,
    [unitName] nvarchar(max) NULL,
    [unitScale] float NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [headerPK] bigint NULL DEFAULT 0,
    [unitPKBig] bigint NULL DEFAULT 0,
    [unitTypeBig] nvarchar(max) NULL,
    [unitNameBig] nvarchar(max) NULL,
    [unitScaleBig] float NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [tolidFormuleHeader] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [code] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [Quantity] float NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [sarbar] float NULL DEFAULT 0,
    [hoquq] float NULL DEFAULT 0,
    [date] nvarchar(max) NULL
);

CREATE TABLE [TolidFormuleReplace] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [unitScaleBig] float NULL DEFAULT 0,
    [unitTypeBig] nvarchar(max) NULL,
    [unitNameBig] nvarchar(max) NULL,
    [unitPKBig] bigint NULL DEFAULT 0,
    [productPK] bigint NULL DEFAULT 0,
    [bigunitQuantity] float NULL DEFAULT 0,
    [littleUnitQuantity] float NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [quan] float NULL DEFAULT 0,
    [unitPK] bigint NULL DEFAULT 0,
    [unitName] nvarchar(max) NULL,
    [unitType] nvarchar(max) NULL,
    [unitScale] float NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [bodyPK] bigint NULL DEFAULT 0,
    [priority] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [us] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL,
    [eqtesadiCode] nvarchar(max) NULL,
    [nationalCode] nvarchar(max) NULL,
    [address] nvarchar(max) NULL,
    [tel] nvarchar(max) NULL,
    [eqtesadiCodePrint] bigint NULL DEFAULT 0,
    [sabtPrint] bigint NULL DEFAULT 0,
    [maliatPrivateKey] nvarchar(max) NULL,
    [maliatYektaCode] nvarchar(max) NULL,
    [sabt] nvarchar(max) NULL,
    [nationalCodePrint] bigint NULL DEFAULT 0,
    [postalCode] nvarchar(max) NULL
);

CREATE TABLE [userGroups] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [name] nvarchar(max) NULL
);

CREATE TABLE [users] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [name] nvarchar(max) NULL,
    [family] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [active] bigint NULL DEFAULT 0,
    [admin] bigint NULL DEFAULT 0,
    [password] nvarchar(max) NULL,
    [customerPK] bigint NULL DEFAULT 0,
    [mobile] nvarchar(max) NULL,
    [publicCode] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [UserName] nvarchar(max) NULL,
    [gender] bigint NULL DEFAULT 0,
    [passwordText] nvarchar(max) NULL,
    [userImage] varbinary(max) NULL,
    [telegramID] nvarchar(max) NULL
);

CREATE TABLE [UsersHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0,
    [userName] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [ip] nvarchar(max) NULL,
    [computerName] nvarchar(max) NULL,
    [macAddress] nvarchar(max) NULL
);

CREATE TABLE [UsersMinForooshPrice] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [UsersToGroups] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [userPK] bigint NULL DEFAULT 0,
    [groupPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [UsersValidity] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [form] nvarchar(max) NULL,
    [fieldName] nvarchar(max) NULL,
    [required] nvarchar(max) NULL,
    [lenght] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [UsersWorkTime] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [startTime] nvarchar(max) NULL,
    [endTime] nvarchar(max) NULL,
    [timeRange] bigint NULL DEFAULT 0,
    [userPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0
);

CREATE TABLE [Vam] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [vamPK] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [contactType] nvarchar(max) NULL,
    [contactPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [startDate] nvarchar(max) NULL,
    [vamEvery] bigint NULL DEFAULT 0,
    [vamDateType] nvarchar(max) NULL,
    [vamPrice] float NULL DEFAULT 0,
    [vamKarmozd] float NULL DEFAULT 0,
    [vamSood] float NULL DEFAULT 0,
    [vamTotalPrice] float NULL DEFAULT 0,
    [vamAqsatNo] nvarchar(max) NULL,
    [factorPK] bigint NULL DEFAULT 0,
    [zamenPK] bigint NULL DEFAULT 0
);

CREATE TABLE [VamHistory] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [vamPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0
);

CREATE TABLE [varizNaqdi] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [bank] bigint NULL DEFAULT 0,
    [evbera] nvarchar(max) NULL,
    [code] bigint NULL DEFAULT 0,
    [sourcePK] bigint NULL DEFAULT 0,
    [destPK] bigint NULL DEFAULT 0,
    [fishNo] nvarchar(max) NULL,
    [price] float NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [sourceType] nvarchar(max) NULL,
    [destType] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL,
    [description] nvarchar(max) NULL
);

CREATE TABLE [varizSoodeBanki] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [bank] bigint NULL DEFAULT 0,
    [code] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [description] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [visitors] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [productPK] bigint NULL DEFAULT 0,
    [fpCode] bigint NULL DEFAULT 0,
    [visitorPrice] float NULL DEFAULT 0,
    [visitorCalcType] nvarchar(max) NULL,
    [visitorPriceType] nvarchar(max) NULL,
    [userPK] bigint NULL DEFAULT 0
);

CREATE TABLE [vosooleChequeCustomer] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [bank] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [vosooleChequeUS] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [chequePK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [fpCode] bigint NULL DEFAULT 0,
    [bank] bigint NULL DEFAULT 0,
    [time] nvarchar(max) NULL,
    [shenavar] nvarchar(max) NULL
);

CREATE TABLE [ZayeatHazinehBestankarDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

CREATE TABLE [ZayeatHazinehDefCodes] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [kol] bigint NULL DEFAULT 0,
    [moeen] bigint NULL DEFAULT 0,
    [tafsili1] bigint NULL DEFAULT 0,
    [tafsili2] bigint NULL DEFAULT 0,
    [tafsili3] bigint NULL DEFAULT 0,
    [tafsili4] bigint NULL DEFAULT 0
);

-- The first company, fiscal period and user of a fresh database, as CompanyFP, Company and
-- Users insert them. The user is admin with the password admin (password holds the
-- Security.HashPassword hash of it, passwordText the text that ChangePassword shows).
-- SanadType names each voucher kind (SHHeader.type) that the program writes, for the voucher
-- lists that join to it: 1 the hand-written voucher, the rest the documents' vouchers of SodooreAsnad,
-- HesabToHesab and HesabhayeMovaqat, each named by the description it writes; pk equals code, as
-- CopyArticle joins the type on pk where the other lists join on code.
INSERT INTO [Company] ([name]) VALUES (N'شرکت');
INSERT INTO [CompanyFP] ([code], [companyId], [dateStart], [dateEnd], [name], [active], [maliatType]) VALUES (1, 1, N'1405/01/01', N'1405/12/29', N'1405', 1, N'');
INSERT INTO [Users] ([name], [family], [UserName], [password], [fpCode], [gender], [admin], [active], [code], [mobile], [customerPK], [passwordText], [userImage], [publicCode], [telegramID]) VALUES (N'مدیر', N'سیستم', N'admin', N'PlGfF9PgcU8/TSpqGv8IjIVAsDaPJ92xUP86RwBkJ1+sagWVkV++QXOW7vYKX1n5', 1, 1, 1, 1, 1, N'', 0, N'admin', N'', 0, N'');
INSERT INTO [SanadType] ([pk], [code], [name]) VALUES (1, 1, N'سند حسابداری'), (2, 2, N'دریافت چک'), (3, 3, N'واریز نقدی'), (4, 4, N'فاکتور فروش'), (5, 5, N'فاکتور خرید'), (6, 6, N'فاکتور برگشت از فروش'), (7, 7, N'فاکتور برگشت از خرید'), (8, 8, N'تخفیفات فروش'), (9, 9, N'تخفیفات برگشت از فروش'), (10, 10, N'تخفیفات خرید'), (11, 11, N'تخفیفات برگشت از خرید'), (12, 12, N'تخفیفات فروش کلی'), (13, 13, N'تخفیفات برگشت از فروش کلی'), (14, 14, N'تخفیفات خرید کلی'), (15, 15, N'تخفیفات برگشت از خرید کلی'), (16, 16, N'ارزش افزوده فروش'), (17, 17, N'ارزش افزوده برگشت از فروش'), (18, 18, N'ارزش افزوده خرید'), (19, 19, N'ارزش افزوده برگشت از خرید'), (20, 20, N'ارزش افزوده فروش کلی'), (21, 21, N'ارزش افزوده برگشت از فروش کلی'), (22, 22, N'ارزش افزوده خرید کلی'), (23, 23, N'ارزش افزوده برگشت از خرید کلی'), (24, 24, N'دریافت نقدی'), (25, 25, N'دریافت بانک'), (26, 26, N'گذاشتن چک به حساب'), (27, 27, N'پرداخت نقدی'), (28, 28, N'پرداخت بانک'), (29, 29, N'پرداخت چک مشتری'), (30, 30, N'پرداخت چک خودمان'), (31, 31, N'نقد کردن چک مشتری'), (32, 32, N'نقد کردن چک خودمان'), (33, 33, N'وصول چک مشتری'), (34, 34, N'برگشت چک مشتری'), (35, 35, N'وصول چک خودمان'), (36, 36, N'برگشت چک خودمان'), (37, 37, N'سند هزینه'), (38, 38, N'پرداخت کالای امانی'), (39, 39, N'دریافت کالای امانی'), (40, 40, N'پرداخت تخفیف'), (41, 41, N'سند افتتاحیه'), (42, 42, N'سند انتقال بین انبارها'), (43, 43, N'دریافت تخفیف'), (45, 45, N'سند واریز سود بانکی'), (46, 46, N'هزینه حمل روی کل فاکتور'), (47, 47, N'هزینه سرویس روی کل فاکتور'), (48, 48, N'سند درآمد'), (49, 49, N'هزینه روی کل فاکتور فروش'), (50, 50, N'هزینه روی کل فاکتور خرید'), (51, 51, N'هزینه روی کل فاکتور برگشت از فروش'), (52, 52, N'هزینه روی کل فاکتور برگشت از خرید'), (53, 53, N'هزینه روی کل فاکتور دریافت کالای امانی'), (54, 54, N'هزینه روی کل فاکتور پرداخت کالای امانی'), (55, 55, N'سند هزینه ضایعات'), (57, 57, N'حساب به حساب'), (58, 58, N'تکنسین تعمیرگاه خودرو'), (59, 59, N'پورسانت ویزیتور'), (60, 60, N'فاکتور برگشت خدمات'), (61, 61, N'تکنسین برگشت خدمات تعمیرگاه خودرو'), (62, 62, N'تخفیفات (طرح) فروش تعمیرگاه'), (64, 64, N'فاکتور تولید'), (65, 65, N'سند رسید انبار'), (66, 66, N'سند حواله انبار'), (67, 67, N'بستن حسابهای موقت'), (68, 68, N'پرداخت حساب'), (69, 69, N'دریافت حساب');

-- r2-sales
CREATE TABLE [UsersCartable] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [source] nvarchar(max) NULL,
    [sourcePK] bigint NULL DEFAULT 0,
    [price] float NULL DEFAULT 0,
    [customerPK] bigint NULL DEFAULT 0,
    [description] nvarchar(max) NULL,
    [fromUserPK] bigint NULL DEFAULT 0,
    [toUserPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [time] nvarchar(max) NULL,
    [ctSource] nvarchar(max) NULL,
    [ctPK] bigint NULL DEFAULT 0,
    [seen] bigint NULL DEFAULT 0
);


-- r2-public
CREATE TABLE [AnbarGardani] (
    [pk] bigint NOT NULL IDENTITY(1,1),
    [fpCode] bigint NULL DEFAULT 0,
    [depoPK] bigint NULL DEFAULT 0,
    [date] nvarchar(max) NULL,
    [productPK] bigint NULL DEFAULT 0,
    [mojoodi] float NULL DEFAULT 0,
    [shomaresh] float NULL,
    [userPK] bigint NULL DEFAULT 0
);
