-- Stand-in for the IBM i server: the server programs of library DJPGM30 as PostgreSQL procedures.

-- Command processor entry: the command is logged, not run
CREATE PROCEDURE djpgm30.executecommand(cmd varchar)
LANGUAGE sql AS $$ INSERT INTO djpgm30.cmdlog (command) VALUES (cmd) $$;

-- The licence server refuses every key, so no feature is ever licensed
CREATE PROCEDURE djpgm30.dsplicenseexp(feature integer, OUT msg varchar)
LANGUAGE plpgsql AS $$ BEGIN msg := 'No valid license key has been entered.'; END $$;

CREATE PROCEDURE djpgm30.license(licensekey varchar, OUT msg varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RAISE EXCEPTION 'CPF9898 The following license key is not valid: %', trim(licensekey);
END $$;

CREATE PROCEDURE djpgm30.dsplicenseinfo(OUT serial varchar, OUT procgrp varchar, OUT modeltype varchar,
    OUT modelnum varchar, OUT feature varchar, OUT osver varchar, OUT lpar varchar)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT s.serial, s.procgrp, s.modeltype, s.modelnum, s.feature, s.osver, s.lpar
        INTO serial, procgrp, modeltype, modelnum, feature, osver, lpar FROM djpgm30.sysinfo s LIMIT 1;
END $$;

CREATE PROCEDURE djpgm30.dsprelease(OUT rls varchar)
LANGUAGE plpgsql AS $$ BEGIN SELECT prdrls INTO rls FROM djpgm30.sysinfo LIMIT 1; END $$;

CREATE PROCEDURE djpgm30.getserverstatus(OUT status varchar)
LANGUAGE plpgsql AS $$ BEGIN SELECT srvstatus INTO status FROM djpgm30.sysinfo LIMIT 1; END $$;

CREATE PROCEDURE djpgm30.getosrelease(OUT rls varchar)
LANGUAGE plpgsql AS $$ BEGIN SELECT osver INTO rls FROM djpgm30.sysinfo LIMIT 1; END $$;

-- Field list of lib.file into outlib.outfile (WHFLDI name, WHFTXT text), as DSPFFD to an outfile
CREATE PROCEDURE djpgm30.getfileinf(lib varchar, file varchar, outlib varchar, outfile varchar, OUT msg varchar)
LANGUAGE plpgsql AS $$
DECLARE
    rel oid;
    n integer;
BEGIN
    EXECUTE format('DROP TABLE IF EXISTS %I.%I', lower(trim(outlib)), lower(trim(outfile)));
    SELECT c.oid INTO rel FROM pg_class c JOIN pg_namespace s ON s.oid = c.relnamespace
        WHERE s.nspname = lower(trim(lib)) AND c.relname = lower(trim(file)) AND c.relkind IN ('r', 'v');
    IF rel IS NULL THEN
        msg := 'CPF3012 File ' || upper(trim(file)) || ' in library ' || upper(trim(lib)) || ' not found.';
        RETURN;
    END IF;
    EXECUTE format('CREATE TABLE %I.%I (whfldi varchar(128) NOT NULL, whftxt varchar(256) NOT NULL)',
        lower(trim(outlib)), lower(trim(outfile)));
    EXECUTE format('INSERT INTO %I.%I SELECT upper(a.attname), coalesce(col_description(a.attrelid, a.attnum), '''')'
        || ' FROM pg_attribute a WHERE a.attrelid = $1 AND a.attnum > 0 AND NOT a.attisdropped ORDER BY a.attnum',
        lower(trim(outlib)), lower(trim(outfile))) USING rel;
    GET DIAGNOSTICS n = ROW_COUNT;
    msg := 'CPF3030 ' || n || ' records added to file ' || upper(trim(outfile)) || ' in library ' || upper(trim(outlib)) || '.';
END $$;

-- Records an action taken on an advice
CREATE PROCEDURE djpgm30.logaction(OUT ret integer, advid smallint, stmt varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO djpgm30.actionlog (adviceid, statement) VALUES (advid, stmt);
    ret := 1;
END $$;
