CREATE TABLE Customer (CustomerID integer PRIMARY KEY, FirstName nvarchar, LastName nvarchar, CompanyName nvarchar);
CREATE TABLE SalesOrderHeader (SalesOrderID integer PRIMARY KEY, CustomerID integer NOT NULL REFERENCES Customer,
    OrderDate datetime NOT NULL, Status tinyint NOT NULL);
INSERT INTO Customer VALUES (1, 'Anna', 'Berg', 'Berg Bikes'), (2, 'Carl', 'Dahl', 'Dahl Sports'),
    (3, 'Eva', 'Falk', 'Falk Outdoor'), (4, 'Gus', 'Holm', 'Holm Cycles'), (5, 'Ida', 'Juul', 'Juul Wheels'),
    (6, 'Karl', 'Lind', 'Lind Gear'), (7, 'Mia', 'Nord', 'Nord Trading');
INSERT INTO SalesOrderHeader VALUES (101, 1, '2026-01-05', 1), (102, 1, '2026-02-10', 5), (103, 3, '2026-03-15', 5),
    (104, 4, '2026-04-20', 5), (105, 5, '2026-05-25', 5), (106, 6, '2026-06-30', 5), (107, 7, '2026-07-04', 5);
