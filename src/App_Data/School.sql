CREATE TABLE Admin(A_id, A_name);
CREATE TABLE Teacher(Te_id, Te_name);
CREATE TABLE Student(S_id, S_name);
INSERT INTO Admin VALUES('a1', 'Ada');
INSERT INTO Teacher VALUES('t1', 'Tom');
INSERT INTO Student VALUES('s1', 'Sam');
