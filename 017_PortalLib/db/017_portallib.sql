-- The part of table TRX (chart transactions) that part 017 reads and writes, in PostgreSQL's
-- dialect: an entry is approved when "AppUser" holds the approving user and "AppDate" the day.
CREATE TABLE IF NOT EXISTS trx (
  "Id" integer PRIMARY KEY,
  "ChartTrx" integer NOT NULL,
  "Patient" integer,
  "AppUser" integer,
  "AppDate" date
);
