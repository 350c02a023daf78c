-- Clinic tables that no release of part 011's reference schema describes, with only the columns
-- their callers use.

-- The practice: its key (other tables point at PRACTICE.Id), name, the database version the upgrade
-- program (005, 009) reads and writes, the country, and the switches for automatic lab messages and
-- notes that the lab order service (006) reads.
CREATE TABLE practice (
  "Id" integer PRIMARY KEY,
  "Name" varchar(60),
  "Version" numeric,
  "BuildNumber" integer,
  "VersionSrc" varchar(255),
  "Country" integer,
  "AutoLabInMsg" smallint,
  "AutoLabNoteInProg" smallint,
  "AutoLabNoteComplete" smallint,
  "AutoLabNoteRedo" smallint,
  "AutoLabNoteReopen" smallint
);

-- The dashboard's (013) measure packages per stage, and the package a provider chose for a year.
CREATE TABLE mu_procsetting (
  "Id" integer PRIMARY KEY,
  "Stage" integer,
  "Default" integer,
  "Description" varchar(255),
  "PackageInfixName" varchar(50)
);
CREATE SEQUENCE mu_procsetting_id_seq;

CREATE TABLE mu_proc_mryear (
  "User" bigint,
  "Year" integer,
  "Stage" integer,
  "PackSetId" integer,
  PRIMARY KEY ("User", "Year", "Stage")
);
