-- The view and the function that given SQL uses and no release of part 011 describes.

-- TO_DATETIME(date, time): the clinic keeps a moment as a day and the minutes since its midnight.
CREATE FUNCTION to_datetime(day timestamp, minutes numeric) RETURNS timestamp(0)
LANGUAGE sql IMMUTABLE AS $$ SELECT date_trunc('day', day) + coalesce(minutes, 0) * interval '1 minute' $$;

-- USER_VIEW: everyone who can send or receive a message. Staff users are USERS rows (type 1, a
-- provider, when they have a provider code, else 0); patients are their web accounts (IUSER rows of
-- type 0, keyed by "iUser") with their PATIENT names (type 2). An id held by both is the staff
-- user's: one row per id, as the messages' sender and recipient joins on it need.
CREATE VIEW user_view AS
SELECT u."User",
       CASE WHEN coalesce(trim(u."Producer"), '') = '' THEN 0 ELSE 1 END AS "Type",
       u."Name" AS "Last", u."First", u."Preferred", u."Middle",
       u."Producer" AS "Provider", u."Deleted",
       CASE WHEN u."ExpDate" < date_trunc('day', localtimestamp) THEN 1 ELSE 0 END AS "Expired",
       u."Audit"
  FROM users u
UNION ALL
SELECT iu."iUser", 2, p."Last", p."First", p."Prefered", p."Middle", NULL, iu."Deleted", 0,
       greatest(iu."Audit", p."Audit")
  FROM iuser iu JOIN patient p ON p."Patient" = iu."Id"
 WHERE iu."Type" = 0 AND NOT EXISTS (SELECT 1 FROM users u WHERE u."User" = iu."iUser");

-- MINUTES_OF_DAY(moment): the minutes since the moment's midnight, as the clinic keeps a time of day
-- (the inverse of TO_DATETIME).
CREATE FUNCTION minutes_of_day(moment timestamp) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$ SELECT (extract(hour FROM moment) * 60 + extract(minute FROM moment))::integer $$;

-- PAGE_CLAMP(row_count, rows_per_page, page): the number of pages of row_count rows (0 without rows;
-- rows_per_page below 1 counts as 1) and page moved into 1 .. that number (1 without rows), for the
-- paged searches and lists.
CREATE FUNCTION page_clamp(row_count bigint, rows_per_page bigint, INOUT page integer, OUT pages integer)
LANGUAGE sql IMMUTABLE AS $$
  SELECT least(greatest(coalesce(page, 1), 1), greatest(n, 1)), n
    FROM (SELECT ceil(row_count::numeric / greatest(rows_per_page, 1))::integer AS n) c
$$;
