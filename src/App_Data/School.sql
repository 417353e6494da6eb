CREATE TABLE Admin(A_id TEXT PRIMARY KEY, A_name TEXT);
CREATE TABLE Teacher(Te_id TEXT PRIMARY KEY, Te_name TEXT);
CREATE TABLE Student(S_id TEXT PRIMARY KEY, S_name TEXT);
INSERT INTO Admin VALUES('a1', 'Ada Admin');
INSERT INTO Teacher VALUES('t1', 'Tom Teacher');
INSERT INTO Student VALUES('s1', 'Sam Student');
