-- FPORTAL_PKG, the pictures of users and patients (Common/ImageReader.aspx): the picture's bytes
-- ("PICTURE") and its file type ("FileExt", e.g. png or jpeg).
CREATE OR REPLACE FUNCTION fportal_pkg.getuserpicture(vUserId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT rtrim("FileExt") AS "FileExt", "picture" AS "PICTURE" FROM upicture WHERE "User" = vUserId;
END $$;

CREATE OR REPLACE FUNCTION fportal_pkg.getpatientpicture(vPatientId integer, OUT results_cur refcursor)
LANGUAGE plpgsql AS $$
BEGIN
    OPEN results_cur FOR SELECT rtrim("FileExt") AS "FileExt", "picture" AS "PICTURE" FROM picture WHERE "Patient" = vPatientId;
END $$;
