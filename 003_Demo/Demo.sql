-- The demo's table and data: run once on the SQL Server that App.config names; stubs/sqlserver.py loads it at start.
CREATE TABLE Fruits (Id INT PRIMARY KEY, Name NVARCHAR(50) NOT NULL);
INSERT INTO Fruits (Id, Name) VALUES (1, 'Apple');
INSERT INTO Fruits (Id, Name) VALUES (2, 'Banana');
INSERT INTO Fruits (Id, Name) VALUES (3, 'Cherry');
