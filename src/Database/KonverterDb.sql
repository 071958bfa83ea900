-- Settings database KonverterDb.sdf, schema version 1. The program raises it to versions 2 and 3
-- at start (Database.UpdateDatabaseToVersion2/3). Column types are SQL Server Compact's; the
-- file is SQLite, made with: sqlite3 KonverterDb.sdf < KonverterDb.sql (see install-db.sh).
-- Default ledger accounts follow the Hungarian chart of accounts, as the upgrade defaults do.

CREATE TABLE Verzio (
    Verzio INT NOT NULL
);

INSERT INTO Verzio (Verzio) VALUES (1);

CREATE TABLE Beallitasok (
    KonyveloProgramTipusa INT NOT NULL DEFAULT 1,
    Meghajto NVARCHAR(260),
    FrissitesEllenorzes BIT NOT NULL DEFAULT 0,
    InternetesVevokKodja NVARCHAR(5),
    VevokoddalBovitettXml BIT NOT NULL DEFAULT 0,
    KesedelmiKamat NUMERIC(5,2) NOT NULL DEFAULT 0
);

-- UJEGYKE on drive C:\, no update check at start, no internet customer code.
INSERT INTO Beallitasok (KonyveloProgramTipusa, Meghajto, FrissitesEllenorzes, InternetesVevokKodja, VevokoddalBovitettXml, KesedelmiKamat)
VALUES (1, 'C:\', 0, '', 0, 0);

CREATE TABLE Allandok (
    VevoNaplo NVARCHAR(1),
    BelfoldiVevokFokonyviSzama NVARCHAR(8),
    PenztarNaplo NVARCHAR(1),
    PenztarFokonyviSzama NVARCHAR(8),
    Arbevetel_27_FokonyviSzama NVARCHAR(8),
    Arbevetel_18_FokonyviSzama NVARCHAR(8),
    Arbevetel_5_FokonyviSzama NVARCHAR(8),
    Arbevetel_0_FokonyviSzama NVARCHAR(8),
    Afa_27_FokonyviSzama NVARCHAR(8),
    Afa_18_FokonyviSzama NVARCHAR(8),
    Afa_5_FokonyviSzama NVARCHAR(8),
    Gyujto_27 NVARCHAR(8),
    Gyujto_18 NVARCHAR(8),
    Gyujto_5 NVARCHAR(8),
    Gyujto_0 NVARCHAR(8),
    AfaFokonyviSzama NVARCHAR(8),
    InkasszoArbevetelFokonyviSzama NVARCHAR(8),
    AtutalasArbevetelFokonyviSzama NVARCHAR(8),
    CsekkArbevetelFokonyviSzama NVARCHAR(8),
    KeszpenzArbevetelFokonyviSzama NVARCHAR(8),
    UtanvetArbevetelFokonyviSzama NVARCHAR(8),
    HitelkartyaArbevetelFokonyviSzama NVARCHAR(8),
    KompenzacioArbevetelFokonyviSzama NVARCHAR(8),
    EgyebArbevetelFokonyviSzama NVARCHAR(8),
    BankkartyaArbevetelFokonyviSzama NVARCHAR(8),
    HalasztottKpArbevetelFokonyviSzama NVARCHAR(8),
    PayPalArbevetelFokonyviSzama NVARCHAR(8),
    SzepKartyaArbevetelFokonyviSzama NVARCHAR(8),
    UtalvanyArbevetelFokonyviSzama NVARCHAR(8),
    KerekitesNyeresegFokonyviSzama NVARCHAR(8),
    KerekitesVesztesegFokonyviSzama NVARCHAR(8),
    BarionArbevetelFokonyviSzama NVARCHAR(8),
    BarterArbevetelFokonyiSzama NVARCHAR(8),
    ElolegFokonyviSzama NVARCHAR(8)
);

-- Journals V (customers) and P (cash); 311 domestic customers, 381 cash, 911 domestic sales
-- revenue for every VAT rate and payment method, 467 VAT payable, 969 other income (rounding
-- gain), 869 other expenses (rounding loss), 4531 advances received. Collectors stay empty.
INSERT INTO Allandok VALUES (
    'V', '311', 'P', '381',
    '911', '911', '911', '911',
    '467', '467', '467',
    '', '', '', '',
    '467',
    '911', '911', '911', '911', '911', '911', '911', '911', '911', '911', '911', '911', '911',
    '969', '869',
    '911', '911',
    '4531'
);

CREATE TABLE Feltetelek (
    Oszlop NVARCHAR(50),
    Muvelet NVARCHAR(1),
    TranzakcioTipus NVARCHAR(1),
    Feltetel NVARCHAR(100),
    FokonyviSzam NVARCHAR(8),
    CegAzonosito NVARCHAR(3)
);
