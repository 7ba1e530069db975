-- The blank database a new user starts from. Columns stand in the order that the code reads them
-- by position. Company Name 'Required' marks setup as not done, so the first start opens System
-- Configuration.
CREATE TABLE tblGlobals (ID INTEGER PRIMARY KEY AUTOINCREMENT, [TAX Rate] DOUBLE, [Company Name] TEXT,
    PayTerms TEXT, Logo TEXT, BACS_ACCOUNT TEXT, BACS_SORT TEXT, BACS_BANK TEXT, CompanyReg TEXT,
    VATNum TEXT, CompanyAddress TEXT, Tel TEXT, Email TEXT, Web TEXT);
INSERT INTO tblGlobals VALUES (1, 0, 'Required', '', '', '', '', '', '', '', '', '', '', '');

CREATE TABLE tblClients (ID INTEGER PRIMARY KEY AUTOINCREMENT, ClientName TEXT, ClientRef TEXT,
    ContactName TEXT, Address TEXT, Tel TEXT, Fax TEXT, Email TEXT, Web TEXT);

CREATE TABLE tblContracts (ID INTEGER PRIMARY KEY AUTOINCREMENT, ContractRef TEXT, ContractName TEXT,
    ClientID INTEGER, HourRate DOUBLE, ContractBrief TEXT, DateStart DATETIME, DateEnd DATETIME,
    Cost DOUBLE, Paid INTEGER DEFAULT 0);

CREATE TABLE tblInvoice (ID INTEGER PRIMARY KEY AUTOINCREMENT, PONumber TEXT, Reference TEXT,
    InvoiceDate DATETIME, DatePaid DATETIME, Status INTEGER, ClientRef INTEGER);

-- ContractID is 0 on a free-text line.
CREATE TABLE tblInvoiceLines (ID INTEGER PRIMARY KEY AUTOINCREMENT, InvoiceID INTEGER, Line TEXT,
    amount DOUBLE, ContractID INTEGER);

CREATE TABLE tblTime (ID INTEGER PRIMARY KEY AUTOINCREMENT, ContractID INTEGER, dt DATETIME,
    hours DOUBLE, description TEXT);

-- The deletes that the forms' warnings promise.
CREATE TRIGGER trgContractDelete AFTER DELETE ON tblContracts BEGIN
    DELETE FROM tblTime WHERE ContractID = OLD.ID;
    DELETE FROM tblInvoiceLines WHERE ContractID = OLD.ID;
END;

CREATE TRIGGER trgInvoiceDelete AFTER DELETE ON tblInvoice BEGIN
    DELETE FROM tblInvoiceLines WHERE InvoiceID = OLD.ID;
END;

CREATE VIEW R_invoiceHeader AS
SELECT i.ID, i.PONumber, i.Reference, i.InvoiceDate, i.DatePaid, c.ClientName, c.Address,
    'INV' || substr('000000' || i.ID, -6) AS InvoiceNo
FROM tblInvoice i LEFT JOIN tblClients c ON c.ID = i.ClientRef;

-- Hours is empty where a contract has no time; Turnover is what the invoice lines bill for it.
CREATE VIEW R_ClientContractHistory AS
SELECT c.ContractName, c.DateStart, c.DateEnd, c.HourRate, c.Cost, c.Paid,
    (SELECT SUM(t.hours) FROM tblTime t WHERE t.ContractID = c.ID) AS Hours,
    (SELECT COALESCE(SUM(l.amount), 0) FROM tblInvoiceLines l WHERE l.ContractID = c.ID) AS Turnover,
    c.ClientID
FROM tblContracts c;
