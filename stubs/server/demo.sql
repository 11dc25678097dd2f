-- Stand-in for the IBM i server: demo contents (system information, audited files and their captures of the last 7 days).
INSERT INTO djpgm30.sysinfo VALUES ('10A1B2C', 'P10', '9009', '41A', 'EPX0', 'V7R5M0', '1', 'V3R0M0', '0 ');
INSERT INTO djdata30.xcconfig VALUES (10, '30'), (12, '23.00.00');

-- Application library with a journaled and a not journaled file
CREATE TABLE demolib.customer (
    custno integer PRIMARY KEY, custname varchar(30) NOT NULL, city varchar(20) NOT NULL,
    balance numeric(11, 2) NOT NULL, lastorder date, changed timestamp NOT NULL);
COMMENT ON TABLE demolib.customer IS 'Customer master';
COMMENT ON COLUMN demolib.customer.custno IS 'Customer number';
COMMENT ON COLUMN demolib.customer.custname IS 'Customer name';
COMMENT ON COLUMN demolib.customer.city IS 'City';
COMMENT ON COLUMN demolib.customer.balance IS 'Balance';
COMMENT ON COLUMN demolib.customer.lastorder IS 'Last order date';
COMMENT ON COLUMN demolib.customer.changed IS 'Last changed';
INSERT INTO demolib.customer VALUES
    (1001, 'Alpine Tools', 'Innsbruck', 1520.40, CURRENT_DATE - 3, localtimestamp(0) - interval '3 days'),
    (1002, 'Baker & Sons', 'Leeds', 310.00, CURRENT_DATE - 10, localtimestamp(0) - interval '10 days'),
    (1003, 'Coastal Freight', 'Porto', 8800.15, CURRENT_DATE - 1, localtimestamp(0) - interval '1 day'),
    (1004, 'Delta Office', 'Lyon', 0.00, NULL, localtimestamp(0) - interval '40 days'),
    (1005, 'Evergreen Farms', 'Utrecht', 245.90, CURRENT_DATE - 6, localtimestamp(0) - interval '6 days'),
    (1006, 'Fjord Marine', 'Bergen', 12000.00, CURRENT_DATE, localtimestamp(0)),
    (1007, 'Granite Works', 'Aberdeen', 77.35, CURRENT_DATE - 2, localtimestamp(0) - interval '2 days'),
    (1008, 'Harbor Cafe', 'Gdansk', 19.99, CURRENT_DATE - 5, localtimestamp(0) - interval '5 days');

CREATE TABLE demolib.orders (
    ordno integer PRIMARY KEY, custno integer NOT NULL, orddate date NOT NULL, amount numeric(11, 2) NOT NULL);
COMMENT ON TABLE demolib.orders IS 'Order header';
COMMENT ON COLUMN demolib.orders.ordno IS 'Order number';
COMMENT ON COLUMN demolib.orders.custno IS 'Customer number';
COMMENT ON COLUMN demolib.orders.orddate IS 'Order date';
COMMENT ON COLUMN demolib.orders.amount IS 'Order amount';
INSERT INTO demolib.orders VALUES (50001, 1001, CURRENT_DATE - 3, 420.00), (50002, 1006, CURRENT_DATE, 1999.50);

-- Model of the security journal's PW (password) entries
CREATE TABLE djdata30.qaudjrn_pw (pwtype char(1), pwusrn char(10), pwdevn char(10), pwradr varchar(46));
COMMENT ON TABLE djdata30.qaudjrn_pw IS 'Invalid password or user ID';
COMMENT ON COLUMN djdata30.qaudjrn_pw.pwtype IS 'Violation type';
COMMENT ON COLUMN djdata30.qaudjrn_pw.pwusrn IS 'User name';
COMMENT ON COLUMN djdata30.qaudjrn_pw.pwdevn IS 'Device name';
COMMENT ON COLUMN djdata30.qaudjrn_pw.pwradr IS 'Remote address';

-- Capture targets: fewer than 5 count against the licence (JRNNAM <> 'QAUDJRN')
INSERT INTO djdata30.djcaptgt VALUES
    (1, 'CUSTOMER', 'DEMOLIB', 'CUSTOMER', 'DEMOJRN', 'DEMOLIB', 1, 'Customer master', 'NYYYYYNYNYNNNNY'),
    (2, 'ORDERS', 'DEMOLIB', 'ORDERS', '', '', 2, 'Order header', 'NYYYYYNYNYNNNNY'),
    (3, 'QAUDJRN_PW', 'DJDATA30', 'QAUDJRN_PW', 'QAUDJRN', 'QSYS', 1001, 'Invalid password or user ID', 'NYYNYYNNNYYNNNY');
INSERT INTO djdata30.djcapjob VALUES (1, 'R'), (2, 'N'), (1001, 'I');

-- Format rows from the catalog: field name, its text as display name, its type letter
INSERT INTO djdata30.djcapfmt
    SELECT t.uniqueid, a.attnum, a.attname, coalesce(col_description(a.attrelid, a.attnum), upper(a.attname)),
        CASE WHEN a.atttypid = 'timestamp'::regtype THEN 'Z' WHEN a.atttypid = 'date'::regtype THEN 'L'
            WHEN a.atttypid = 'time'::regtype THEN 'T' WHEN a.atttypid = 'numeric'::regtype THEN 'P'
            WHEN a.atttypid IN ('integer'::regtype, 'smallint'::regtype, 'bigint'::regtype) THEN 'B' ELSE 'A' END
    FROM (VALUES (1, 'demolib.customer'::regclass), (2, 'demolib.orders'::regclass), (3, 'djdata30.qaudjrn_pw'::regclass)) t(uniqueid, rel)
    JOIN pg_attribute a ON a.attrelid = t.rel AND a.attnum > 0 AND NOT a.attisdropped;

-- One data file a day for the last 7 days (D + unique id + yymmdd) and its map row
DO $$
DECLARE
    d integer;
    fn text;
    n integer;
BEGIN
    FOR d IN 0..6 LOOP
        fn := 'd001' || to_char(CURRENT_DATE - d, 'YYMMDD');
        EXECUTE format('CREATE TABLE djdata30.%I (LIKE djdata30.djcaphdr, LIKE demolib.customer)', fn);
        EXECUTE format($q$INSERT INTO djdata30.%I
            SELECT ts + interval '2 seconds', 1000 * (7 - $1) + r, ts, c.custno - 1000, 'QPADEV000' || (mod(r, 3) + 1),
                (ARRAY['JSMITH', 'MBROWN', 'QPGMR'])[mod(r, 3) + 1], lpad((412300 + r * 7 + $1)::text, 6, '0'),
                (ARRAY['CUSTMAINT', 'ORDENTRY', 'CUSTUPD'])[mod(r, 3) + 1], 'CUSTOMER  DEMOLIB   CUSTOMER',
                (ARRAY['JSMITH', 'MBROWN', 'QPGMR'])[mod(r, 3) + 1], 'DEMOSYS', 'R', (ARRAY['UP', 'UB', 'PT', 'DL'])[mod(r, 4) + 1],
                c.custno, c.custname, c.city, c.balance + r * 10, c.lastorder, ts
            FROM (SELECT c.*, row_number() OVER (ORDER BY c.custno)::integer AS r,
                    CURRENT_DATE - $1 + time '08:00' + (row_number() OVER (ORDER BY c.custno) * interval '47 minutes') AS ts
                  FROM demolib.customer c WHERE mod(c.custno + $1, 3) <> 0) c$q$, fn) USING d;
        GET DIAGNOSTICS n = ROW_COUNT;
        INSERT INTO djdata30.djcapmap VALUES (1, CURRENT_DATE - d, upper(fn), n);

        fn := 'd003' || to_char(CURRENT_DATE - d, 'YYMMDD');
        EXECUTE format('CREATE TABLE djdata30.%I (LIKE djdata30.djcaphdr, LIKE djdata30.qaudjrn_pw)', fn);
        EXECUTE format($q$INSERT INTO djdata30.%I
            SELECT ts + interval '1 second', 500 * (7 - $1) + r, ts, 0, 'QPADEV000' || r, 'QUSER',
                lpad((518800 + r * 3 + $1)::text, 6, '0'), 'QSYSOPR', '', 'QSYS', 'DEMOSYS', 'T', 'PW',
                (ARRAY['P', 'U', 'P'])[r], (ARRAY['JSMITH', 'HACKER', 'QSECOFR'])[r], 'QPADEV000' || r, '192.168.1.' || (20 + r)
            FROM (SELECT r, CURRENT_DATE - $1 + time '07:30' + r * interval '3 hours 11 minutes' AS ts
                  FROM generate_series(1, 1 + mod($1 + 1, 3)) r) s$q$, fn) USING d;
        GET DIAGNOSTICS n = ROW_COUNT;
        INSERT INTO djdata30.djcapmap VALUES (3, CURRENT_DATE - d, upper(fn), n);
    END LOOP;
END $$;

-- An empty data file for each target, mapped at 12/31/2039: the date a report asks for when the user
-- goes on without data in the chosen range, so that report opens empty
CREATE TABLE djdata30.d001391231 (LIKE djdata30.djcaphdr, LIKE demolib.customer);
CREATE TABLE djdata30.d002391231 (LIKE djdata30.djcaphdr, LIKE demolib.orders);
CREATE TABLE djdata30.d003391231 (LIKE djdata30.djcaphdr, LIKE djdata30.qaudjrn_pw);
INSERT INTO djdata30.djcapmap VALUES (1, '2039-12-31', 'D001391231', 0), (2, '2039-12-31', 'D002391231', 0),
    (3, '2039-12-31', 'D003391231', 0);

-- A saved report, a schedule that is switched off, an e-mail alert and its sent record
INSERT INTO djdata30.savedrpts VALUES ('Customer changes (last 7 days)', 1, 'CUSTOMER',
    'DJHDJRNTS AS "Journal Entry Time",DJHDJOBUSR AS "Job User",DJHDENTTYP AS "Entry Type", custno AS "Customer number", custname AS "Customer name", balance AS "Balance"',
    '', 'Date Range', NULL, NULL, 7, 0, '', '');
INSERT INTO djdata30.schreports (report, type, email, recipients, sqlstmt, daytorun, timetorun, nextrun, run)
    VALUES ('Customer changes (last 7 days)', 'PDF', 0, '', '', 'Every Monday', '0001-01-01 06:00:00', '0001-01-01 00:00:00', 'N');
INSERT INTO djdata30.djalrtmeth (method, parameters, msgtext)
    VALUES (2, 'security@example.com', 'Invalid sign-on attempts on DEMOSYS');
INSERT INTO djdata30.djalrtsend
    VALUES (1, to_char(localtimestamp - interval '1 day', 'YYYY-MM-DD HH24:MI:SS.US'), 2, 'S');
