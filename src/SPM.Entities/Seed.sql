-- The lookup rows and the one Admin account (admin@spm.local / admin123, stored as its SHA-256 hash).

INSERT INTO `ROLE` (`ROLE_ID`, `ROLE_NAME`) VALUES (1, 'Admin'), (2, 'Manager'), (3, 'Faculty'), (4, 'Student');
INSERT INTO `STATUS` (`STATUS_ID`, `STATUS_NAME`) VALUES (1, 'New'), (2, 'In progress'), (3, 'Finished'), (4, 'Closed');
INSERT INTO `PROJECT_TYPE` (`TYPE_ID`, `TYPE_NAME`) VALUES (1, 'Web application'), (2, 'Mobile application'), (3, 'Desktop application'), (4, 'Research');
INSERT INTO `PROGRESS` (`PROGRESS_ID`, `PROGRESS_NAME`) VALUES (1, '0-25%'), (2, '25-50%'), (3, '50-75%'), (4, '75-100%');
INSERT INTO `EVENT_TYPE` (`EVENT_TYPE_ID`, `TYPE_NAME`) VALUES (1, 'News'), (2, 'Seminar'), (3, 'Deadline');
INSERT INTO `DEPARTMENT` (`DEPARTMENT_ID`, `DEPARTMENT_NAME`) VALUES (1, 'Software Engineering'), (2, 'Information Systems'), (3, 'Computer Networks');
INSERT INTO `PROGRAM` (`PROGRAM_ID`, `PROGRAM_NAME`) VALUES (1, 'Bachelor'), (2, 'Master'), (3, 'Engineer');
INSERT INTO `USER` (`FULLNAME`, `EMAIL`, `PHONE`, `PASSWORD`, `ROLE_ID`, `DEPARTMENT_ID`, `PROGRAM_ID`)
VALUES ('Administrator', 'admin@spm.local', '0900000000', '240be518fabd2724ddb6f04eeb1da5967448d7e831c08c8fa822809f74c720a9', 1, 1, 1);
