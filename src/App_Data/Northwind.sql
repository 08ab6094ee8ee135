CREATE TABLE LargeEmployees (EmployeeID int PRIMARY KEY, FirstName nvarchar(10) NOT NULL, LastName nvarchar(20) NOT NULL);
INSERT INTO LargeEmployees VALUES (1,'Nancy','Davolio'),(2,'Andrew','Fuller'),(3,'Janet','Leverling'),
(4,'Margaret','Peacock'),(5,'Steven','Buchanan'),(6,'Michael','Suyama'),(7,'Robert','King'),
(8,'Laura','Callahan'),(9,'Anne','Dodsworth'),(10,'Adam','West'),(11,'Mary','Jones'),(12,'Peter','Brown'),(13,'Sara','Clark');
