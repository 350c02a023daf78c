-- The notice shown on the first step of a start check (FPORTAL_PKG.GetStartCheckText).
INSERT INTO sysopts ("Name", "Value", "Type", "Description")
VALUES ('StartCheckText', 'Before the treatment starts, confirm that you have reviewed the patient''s medical history, the treatment plan and the consents.', 0,
        'The notice the faculty portal shows before an instructor start-checks an appointment.');
