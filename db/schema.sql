-- Only the columns that RaldaRen reads or writes.
CREATE TABLE IF NOT EXISTS PELLALIO_CustomerCOA2016 (
    PriKeyCust INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    LotNumber VARCHAR(255),
    CustomerProductCode VARCHAR(255),
    ReportedValue VARCHAR(255),
    ReportedValue02 VARCHAR(255),
    ReportedValue03 VARCHAR(255),
    ReportedValue04 VARCHAR(255),
    PreparationDate DATETIME,
    HISPEC VARCHAR(255),
    LabSig INT,
    LMKNUM VARCHAR(255),
    NAME VARCHAR(255),
    MATRIX VARCHAR(255),
    UNNUM VARCHAR(255)
);

-- Shelf life in days of each product, by its LMKNUM.
CREATE TABLE IF NOT EXISTS ExpFromLabels (
    LabelCatNum VARCHAR(255),
    LabelExpDays VARCHAR(255)
);
