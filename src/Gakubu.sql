CREATE TABLE Gakubu (GakubuCode TEXT PRIMARY KEY, Name TEXT, FName TEXT);
INSERT INTO Gakubu VALUES ('03', '理学部', 'リガクブ');
INSERT INTO Gakubu VALUES ('01', '文学部', 'ブンガクブ');
INSERT INTO Gakubu VALUES ('05', '経済学部', 'ケイザイガクブ');
INSERT INTO Gakubu VALUES ('02', '法学部', 'ホウガクブ');
INSERT INTO Gakubu VALUES ('04', '工学部', 'コウガクブ');
INSERT INTO Gakubu VALUES ('06', '医学部', 'イガクブ');
