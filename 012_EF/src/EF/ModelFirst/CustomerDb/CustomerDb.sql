-- The customer database, for the sqlite3 command: sqlite3 CustomerDb.sqlite < CustomerDb.sql
-- Creates the tables of CustomerDb.ssdl and adds the company that RepositoryTest reads back by name.
CREATE TABLE CompanySet (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name NVARCHAR NOT NULL);
CREATE TABLE CustomerSet (Id INTEGER PRIMARY KEY AUTOINCREMENT, LastName NVARCHAR NOT NULL);
.parameter set @name "'IUT GEII'"
INSERT INTO CompanySet (Name) VALUES (@name);
