-- Part 013 (dashboard site): the settings functions of MUDASHBOARD_PKG that the site's start
-- (Global.Application_Start), its settings service and the admin settings page call, the security
-- level and role lists, and the MU.General.* settings rows (user 0) the admin page edits. The rows
-- are those that the upgrade step (005, Version61000Upgrade.MeaningfulUseTables.cs) writes.
CREATE SCHEMA IF NOT EXISTS mudashboard_pkg;

-- One setting of a user (0 = the general ones): vType is -1 when there is no such row; the value
-- comes back in the OUT of its type (0 text, 1 number, 2 date). An empty text (NULL, as an empty
-- string is saved) comes back as ' ', which the site reads as empty.
CREATE FUNCTION mudashboard_pkg.getmsetting(vuser integer, vkey varchar,
  OUT vtype integer, OUT vtextval varchar, OUT vintval integer, OUT vdateval timestamp,
  OUT vshortdescription varchar, OUT vlongdescription varchar, OUT vdefaultvalue varchar, OUT vrules varchar)
LANGUAGE plpgsql AS $$
DECLARE s msetting%ROWTYPE;
BEGIN
  SELECT * INTO s FROM msetting WHERE "User" = vuser AND "Key" = vkey;
  IF NOT FOUND THEN
    vtype := -1;
    RETURN;
  END IF;
  vtype := s."SettingType";
  vtextval := coalesce(s."Value", ' ');
  IF s."SettingType" = 1 AND trim(s."Value") ~ '^-?[0-9]+$' THEN
    vintval := trim(s."Value")::integer;
  ELSIF s."SettingType" = 2 AND trim(s."Value") <> '' THEN
    vdateval := trim(s."Value")::timestamp;
  END IF;
  vshortdescription := s."ShortDescription";
  vlongdescription := s."Description";
  vdefaultvalue := s."DefaultValue";
  vrules := s."Rules";
END $$;

CREATE FUNCTION mudashboard_pkg.setmsetting(vuserid integer, vkey varchar, vvalue varchar)
RETURNS void LANGUAGE sql AS $$
  UPDATE msetting SET "Value" = vvalue WHERE "User" = vuserid AND "Key" = vkey
$$;

CREATE FUNCTION mudashboard_pkg.addmsetting(vuserid integer, vkey varchar, vsettingtype integer, vvalue varchar)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO msetting ("User", "Key", "SettingType", "Value") VALUES (vuserid, vkey, vsettingtype, vvalue)
$$;

CREATE FUNCTION mudashboard_pkg.deletemsetting(vuserid integer, vkey varchar)
RETURNS void LANGUAGE sql AS $$
  DELETE FROM msetting WHERE "User" = vuserid AND "Key" = vkey
$$;

-- The security levels and roles the admin page offers for the admin and coordinator settings.
CREATE FUNCTION mudashboard_pkg.getslevels(OUT results_cur refcursor) LANGUAGE plpgsql AS $$
BEGIN
  OPEN results_cur FOR SELECT "Description", "SLevel" FROM slevel WHERE coalesce("Deleted", 0) = 0 ORDER BY "SLevel";
END $$;

CREATE FUNCTION mudashboard_pkg.getsroles(OUT results_cur refcursor) LANGUAGE plpgsql AS $$
BEGIN
  OPEN results_cur FOR SELECT "Description", "SRole" FROM srole WHERE coalesce("Deleted", 0) = 0 ORDER BY "SRole";
END $$;

INSERT INTO msetting ("User", "Key", "Value", "SettingType", "ShortDescription", "DefaultValue", "Rules", "Description") VALUES
(0, 'MU.General.ShowMNumbers', '1', 1, 'Show measure numbers', '1', '0 = Do not show, 1 = Show',
 'This setting controls whether or not the measure numbers are shown. Note that the number shown next to each measure is based on the usual order in which they appear in the documentation provided by the Centers for Medicare & Medicaid Services - CMS does not officially assign these numbers.'),
(0, 'MU.General.ShowCQMNumbers', '1', 1, 'Show CQM numbers', '1', '0 = Do not show, 1 = Show',
 'This setting controls whether or not the Clinical Quality Measure numbers are shown. Note that the number shown next to each CQM is based on the usual order in which they appear in the documentation provided by the Centers for Medicare & Medicaid Services - CMS does not officially assign these numbers.'),
(0, 'MU.General.MedicaidVolumeEpProcedure', ' ', 0, 'Medicaid Volume Procedure for EP', ' ', 'blank = use default procedure, value = custom procedure',
 'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients only seen by user. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolume will be used instead. '),
(0, 'MU.General.MedicaidVolumeFacultyProcedure', ' ', 0, 'Medicaid Volume Procedure for Faculty', ' ', 'blank = use default procedure, some value = custom procedure to use',
 'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients seen by user or the user''s students. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolumeFaculty will be used instead. '),
(0, 'MU.General.MedicaidVolumeProxyProcedure', ' ', 0, 'Medicaid Volume Procedure for Proxy', ' ', 'blank = use default procedure, some value = custom procedure to use',
 'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients seen in user''s clinic. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolumeProxy will be used instead. '),
(0, 'MU.General.LoginMode', '0', 1, 'Login authentication method', '0', '1 = PIN, 0 = Password',
 'This setting controls how users log in to the dashboard.<br/><br/>It must be one of the following methods:<br/><b>Password</b> - users must enter their clinic username and password to log in.<br/><b>PIN</b> - users must enter their clinic username and PIN code to log in.'),
(0, 'MU.General.LogoutTime', '15', 1, 'Minutes of inactivity before auto-logout begins', '15', '5 - 120',
 'The dashboard will automatically logout inactive sessions to prevent unauthorized users from gaining access to the system on unattended devices. This setting controls the number of minutes that the system will wait for activity before an automatic logout is initiated. If an automatic logout occurs while a device is in sleep mode, the user will be immediately logged out when the device is turned back on.'),
(0, 'MU.General.LogoutCount', '20', 1, 'Seconds to count down from during auto-logout', '20', '1 - 60',
 'When an automatic logout is initiated, the system will prompt the user and begin a countdown. If no action is taken, the user will be logged out when the countdown reaches zero. This setting controls the number of seconds that the countdown starts at.'),
(0, 'MU.General.AdminType', '2', 1, 'Administrator type', '2', '0 = Security Level Only, 1 = Security Role Only, 2 = Either Security Level or Security Role',
 'This setting controls who is able to log in to the dashboard''s Admin area. When set to Level, clinic users of the security level specified in the ''Administrator security level'' setting are able to log in. When set to Role, clinic users who have a security level containing the role specified in the ''Administrator security role'' setting are able to log in. When set to Either, users meeting either of the criteria above are able to log in.'),
(0, 'MU.General.AdminRole', '0', 1, 'Administrator security role', '0', 'Number greater than 0 and maximum of 8 length or 0 for not set',
 'This setting controls which clinic security role is permitted to log in to the dashboard''s Admin area. The value of this field must be set to the SROLE.SRole value of the security role in the clinic database.'),
(0, 'MU.General.AdminLevel', '0', 1, 'Administrator Security level', '0', 'Number greater than 0 and maximum of 8 length or 0 for not set',
 'This setting controls which clinic security level is permitted to log in to the dashboard''s Admin area. The value of this field must be set to the SLEVEL.SLevel value of the security level in the clinic database.'),
(0, 'MU.General.CoordinatorType', '2', 1, 'Coordinator type', '2', '0 = Security Level Only, 1 = Security Role Only, 2 = Either Security Level or Security Role',
 'This setting controls which users are treated as Coordinators. Coordinators are able to select any EP in the system to access their MU information, and may or may not be EPs themselves. When set to Level, clinic users of the security level specified in the ''Coordinator security level'' setting are treated as coordinators. When set to Role, clinic users who have a security level containing the role specified in the ''Coordinator security role'' setting are treated as coordinators. When set to Either, users meeting either of the criteria above are treated as coordinators.'),
(0, 'MU.General.CoordinatorRole', '0', 1, 'Coordinator security role', '0', 'Number greater than 0 and maximum of 8 length or 0 for not set',
 'This setting controls which clinic security role is treated as a Coordinator in the dashboard. The value of this field must be set to the SROLE.SRole value of the security role in the clinic database.'),
(0, 'MU.General.CoordinatorLevel', '0', 1, 'Coordinator security level', '0', 'Number greater than 0 and maximum of 8 length or 0 for not set',
 'This setting controls which clinic security level is treated as a Coordinator in the dashboard. The value of this field must be set to the SLEVEL.SLevel value of the security level in the clinic database.');
