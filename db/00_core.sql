-- Core tables shared by most forms (issue 2). Loaded by db/setup into the program's database.
CREATE TABLE TablaContenidos (ID INT AUTO_INCREMENT PRIMARY KEY, NOMBRE VARCHAR(100));
