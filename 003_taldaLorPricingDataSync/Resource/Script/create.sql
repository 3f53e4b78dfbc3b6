CREATE TABLE RoundingRule (
    RoundingRule TEXT PRIMARY KEY
);
CREATE TABLE Uom (
    UOM TEXT PRIMARY KEY,
    CalcDecimal INTEGER DEFAULT 0,
    DispDecimal INTEGER DEFAULT 0,
    RoundingRule TEXT DEFAULT 'Default'
);
CREATE TABLE Output (
    OutputId INTEGER PRIMARY KEY,
    OutputName TEXT DEFAULT '',
    Decimals INTEGER DEFAULT 2,
    RoundingRule TEXT DEFAULT 'Default'
);
CREATE TABLE CustomerKeyType (
    TypeId INTEGER PRIMARY KEY,
    KeyFields TEXT DEFAULT '',
    TypeDesc TEXT DEFAULT ''
);
CREATE TABLE ProductKeyType (
    TypeId INTEGER PRIMARY KEY,
    KeyFields TEXT DEFAULT '',
    TypeDesc TEXT DEFAULT ''
);
CREATE TABLE StepType (
    StepTypeId INTEGER PRIMARY KEY,
    StepTypeName TEXT DEFAULT '',
    StepTypeRef TEXT DEFAULT '',
    StepTypeDesc TEXT DEFAULT '',
    StepUsage TEXT DEFAULT '',
    UserExitName TEXT DEFAULT ''
);
CREATE TABLE StepTypeSequence (
    StepTypeId INTEGER,
    Sequence INTEGER,
    CustomerKeyTypeId INTEGER,
    ProductKeyTypeId INTEGER,
    BreakFlag TEXT DEFAULT '0',
    UserExitName TEXT DEFAULT '',
    PRIMARY KEY (StepTypeId, Sequence)
);
CREATE TABLE Process (
    ProcessId INTEGER PRIMARY KEY,
    ProcessRef TEXT DEFAULT '',
    ProcessDesc TEXT DEFAULT '',
    UserExitName TEXT DEFAULT ''
);
CREATE TABLE ProcessStep (
    ProcessId INTEGER,
    StepNo INTEGER,
    StepTypeId INTEGER,
    BaseStep INTEGER DEFAULT 0,
    MandatoryFlag TEXT DEFAULT '0',
    UserExitName TEXT DEFAULT '',
    PRIMARY KEY (ProcessId, StepNo)
);
CREATE TABLE ProcessStepOutput (
    OutputId INTEGER,
    ProcessId INTEGER,
    StepNo INTEGER,
    PRIMARY KEY (OutputId, ProcessId, StepNo)
);
CREATE TABLE Customer (
    CustomerId INTEGER PRIMARY KEY,
    CustomerRef TEXT DEFAULT '',
    CustomerDesc TEXT DEFAULT '',
    Country TEXT DEFAULT '',
    Company TEXT DEFAULT '',
    SalesOrg TEXT DEFAULT '',
    SalesOffice TEXT DEFAULT '',
    SalesGroup TEXT DEFAULT '',
    Rep TEXT DEFAULT '',
    TradeChannel TEXT DEFAULT '',
    SubTradeChannel TEXT DEFAULT '',
    KeyAccount TEXT DEFAULT ''
);
CREATE TABLE CustomerKeyValue (
    KeyId INTEGER PRIMARY KEY,
    TypeId INTEGER,
    KeyValues TEXT DEFAULT ''
);
CREATE TABLE CustomerKey (
    CustomerId INTEGER,
    KeyId INTEGER,
    PRIMARY KEY (CustomerId, KeyId)
);
CREATE TABLE Product (
    ProductId INTEGER PRIMARY KEY,
    ProductRef TEXT DEFAULT '',
    ProductDesc TEXT DEFAULT '',
    ProductGroup TEXT DEFAULT '',
    Category TEXT DEFAULT '',
    Type TEXT DEFAULT '',
    Brand TEXT DEFAULT '',
    Flavour TEXT DEFAULT '',
    BaseUom TEXT DEFAULT ''
);
CREATE TABLE ProductKeyValue (
    KeyId INTEGER PRIMARY KEY,
    TypeId INTEGER,
    KeyValues TEXT DEFAULT ''
);
CREATE TABLE ProductKey (
    ProductId INTEGER,
    KeyId INTEGER,
    PRIMARY KEY (ProductId, KeyId)
);
CREATE TABLE ProductUom (
    ProductId INTEGER,
    SourceUOM TEXT,
    TargetUOM TEXT,
    Multiple NUMERIC DEFAULT 1,
    Divide NUMERIC DEFAULT 1,
    PRIMARY KEY (ProductId, SourceUOM, TargetUOM)
);
CREATE TABLE ProductIncl (
    CustomerKeyId INTEGER,
    ProductKeyId INTEGER,
    DateFrom TEXT,
    DateTo TEXT
);
CREATE TABLE ProductExcl (
    CustomerKeyId INTEGER,
    ProductKeyId INTEGER,
    DateFrom TEXT,
    DateTo TEXT
);
CREATE TABLE PricingRecord (
    RecordId INTEGER PRIMARY KEY,
    RecordRef INTEGER DEFAULT 0,
    StepTypeId INTEGER,
    Sequence INTEGER,
    RecordUom TEXT DEFAULT '*',
    CustomerKeyId INTEGER,
    ProductKeyId INTEGER,
    DateFrom TEXT,
    DateTo TEXT,
    MinQtyUom TEXT DEFAULT '*',
    MinQty NUMERIC DEFAULT 0,
    MaxQty NUMERIC DEFAULT 0,
    ConditionLogic TEXT DEFAULT 'NONE',
    CalcType TEXT DEFAULT '',
    ValuePerQty NUMERIC DEFAULT 1,
    ValueUom TEXT DEFAULT '*',
    Value NUMERIC DEFAULT 0,
    Percentage NUMERIC DEFAULT 0,
    FgType TEXT DEFAULT '',
    FgCalcType TEXT DEFAULT '',
    FgCalcQty NUMERIC DEFAULT 0,
    FgFreeQty NUMERIC DEFAULT 0,
    FgMaxFreeQty NUMERIC DEFAULT 0,
    GroupRef TEXT DEFAULT '',
    MinValue NUMERIC DEFAULT 0,
    MaxValue NUMERIC DEFAULT 0,
    UserExitName TEXT DEFAULT '',
    MarketScopeCode TEXT DEFAULT '',
    ActiveFlag INTEGER DEFAULT 1
)
