-- The database BRANODOR_ReportBuilder on PostgreSQL, standing in for SQL Server (see stubs/SqlServerStandIn.cs):
-- the tables of the model's entity types, the data tables that the procedures read, and the pool tables.
-- Names are quoted as the model spells them. DeleteStatus = 0 is a live row; other rows are left out everywhere.
CREATE SCHEMA dbo;

CREATE TABLE dbo."Counter" (
    "CounterId" integer PRIMARY KEY,
    "Name" text,
    "Description" text,
    "EntityId" integer,
    "KeyAttributeId" integer NOT NULL DEFAULT 0,
    "DateTimeAttributeId" integer,
    "CounterTypeId" integer NOT NULL DEFAULT 0,
    "CounterVal" text,
    "ShareToAll" boolean NOT NULL DEFAULT false,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0,
    "UserId" bigint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."CounterReportExport" (
    "CounterReportExportId" integer PRIMARY KEY,
    "ReportName" text,
    "KeyAttributeId" integer NOT NULL DEFAULT 0,
    "CounterReportDateTimeOptionId" integer NOT NULL DEFAULT 0,
    "DateFrom" timestamp,
    "DateTo" timestamp,
    "ReportSentTo" text,
    "CounterReportFileFormatId" integer NOT NULL DEFAULT 0,
    "CounterReportScheduleOptionId" integer NOT NULL DEFAULT 0,
    "StartsAt" integer NOT NULL DEFAULT 0,
    "SendEvery" integer NOT NULL DEFAULT 0,
    "DayInWeek" integer,
    "DayInMonth" integer,
    "keyFilterValue" text,
    "DateFilterValue" text,
    "UserId" bigint NOT NULL DEFAULT 0,
    "DeleteStatus" smallint NOT NULL DEFAULT 0,
    "CreationDate" timestamp NOT NULL DEFAULT now()
);
CREATE TABLE dbo."CounterReportExportCounter" (
    "CounterReportExportCounterId" integer PRIMARY KEY,
    "CounterReportExportId" integer NOT NULL DEFAULT 0,
    "ReportOrder" integer NOT NULL DEFAULT 0,
    "CounterId" integer NOT NULL DEFAULT 0,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."CounterReportExportCounterFilteration" (
    "CounterReportExportCounterFilterationId" integer PRIMARY KEY,
    "CounterReportExportCounterId" integer NOT NULL DEFAULT 0,
    "FilterationValue" text,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."CounterReportExportAttribute" (
    "CounterReportExportAttributeId" integer PRIMARY KEY,
    "CounterReportExportId" integer NOT NULL DEFAULT 0,
    "ReportOrder" integer NOT NULL DEFAULT 0,
    "EntityAttributeId" integer NOT NULL DEFAULT 0,
    "EntityAttributeDateTimeId" integer,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."CounterReportExportAttributeFilteration" (
    "CounterReportExportAttributeFilterationId" integer PRIMARY KEY,
    "CounterReportExportAttributeId" integer NOT NULL DEFAULT 0,
    "FilterationValue" text,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."EntityAttributeEnum" (
    "EntityAttributeId" integer PRIMARY KEY,
    "EntityId" integer NOT NULL DEFAULT 0,
    "AttributeId" integer NOT NULL DEFAULT 0,
    "ColumnName" text,
    "DataBaseInfo" text,
    "JoinInfo" text,
    "ConditionInfo" text,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."AttributeEnum" (
    "AttributeId" integer PRIMARY KEY,
    "Name" text,
    "DataTypeId" integer NOT NULL DEFAULT 0
);
CREATE TABLE dbo."EntityEnum" (
    "EntityId" integer PRIMARY KEY,
    "Name" text,
    "Description" text,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."Site" (
    "SiteId" integer PRIMARY KEY,
    "SiteCode" text,
    "Name" text,
    "BSC_RNC" text,
    "SiteTypeId" smallint NOT NULL DEFAULT 0,
    "RegionId" integer,
    "MaintenanceTeamId" integer,
    "SubContractorTeamId" integer,
    "BrandId" integer,
    "SiteStatusId" integer,
    "HostSiteId" integer,
    "Latitude" double precision,
    "Longitude" double precision,
    "IsBorderSite" boolean,
    "CoordinatorId" bigint,
    "CoordinatorShiftId" smallint,
    "SupervisorId" bigint,
    "SupervisorShiftId" smallint,
    "SN" text,
    "OMCName" text,
    "RankId" integer,
    "CityId" integer,
    "Address" text,
    "CWDate" timestamp,
    "FCWDate" timestamp,
    "HasCamera" boolean,
    "CameraTypeId" integer,
    "SecurityTypeId" integer,
    "PositionId" integer,
    "SecTypeId" integer,
    "ElectricityTypeId" integer,
    "SiteImportanceId" integer,
    "SecurityCompaniesId" integer,
    "FirstNearestSiteId" integer,
    "SecondNearestSiteId" integer,
    "OfficeId" integer
);
CREATE TABLE dbo."Intervention" (
    "InterventionId" bigint PRIMARY KEY,
    "InterventionStatusId" integer NOT NULL DEFAULT 0,
    "AlarmStartDate" timestamp,
    "AlarmEndDate" timestamp,
    "SiteId" integer,
    "DepartureRequestDate" timestamp,
    "RenewalRequestTime" timestamp,
    "UserNotes" text,
    "BSC" text,
    "InactivationDate" timestamp,
    "InactivatedUserId" bigint,
    "ActionId" bigint,
    "SupervisorNotes" text,
    "ContractorUserId" bigint,
    "PoolId" integer,
    "SOCStartDate" timestamp,
    "SOCEndDate" timestamp,
    "CreationTypeId" smallint,
    "SOCInterventionStatusId" smallint,
    "AssignedTeamReplyStatusId" smallint,
    "LastActionDate" timestamp,
    "LastActionUserId" bigint,
    "AssignmentNote" text,
    "AssignmentNote2" text,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0,
    "CreatorUserId" bigint NOT NULL DEFAULT 0,
    "IsMultiIntervention" boolean
);
CREATE TABLE dbo."Action" (
    "ActionId" bigint PRIMARY KEY,
    "Code" text,
    "ActionTypeId" smallint NOT NULL DEFAULT 0,
    "ActionStatusId" smallint NOT NULL DEFAULT 0,
    "SeverityId" smallint,
    "Description" text,
    "BriefDescription" text,
    "ActionStartDate" timestamp,
    "ActionEndDate" timestamp,
    "OtherAlarmStatusId" smallint,
    "OtherAlarmPoolId" integer,
    "AssignedTeamReplyStatusId" smallint,
    "AuthoritySubTypeId" integer,
    "ContractorUserId" bigint,
    "AssignedActionId" bigint,
    "AssignmentNote" text,
    "AssignmentNote2" text,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."PoolRole" (
    "PoolRoleId" integer PRIMARY KEY,
    "PoolId" integer NOT NULL DEFAULT 0,
    "PoolRoleTypeId" integer,
    "Name" text,
    "Description" text,
    "DeleteStatus" smallint NOT NULL DEFAULT 0,
    "CreationDate" timestamp NOT NULL DEFAULT now()
);
CREATE TABLE dbo."PoolRoleUser" (
    "PoolRoleUserId" integer PRIMARY KEY,
    "PoolRoleId" integer NOT NULL DEFAULT 0,
    "UserId" bigint NOT NULL DEFAULT 0,
    "DeleteStatus" smallint NOT NULL DEFAULT 0,
    "CreationDate" timestamp NOT NULL DEFAULT now()
);
CREATE TABLE dbo."PoolRoleSite" (
    "PoolRoleSiteId" integer PRIMARY KEY,
    "PoolRoleId" integer NOT NULL DEFAULT 0,
    "SiteId" integer NOT NULL DEFAULT 0,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."PoolRoleBSC_RNC" (
    "PoolRoleBSC_RNCId" integer PRIMARY KEY,
    "PoolRoleId" integer NOT NULL DEFAULT 0,
    "BSC_RNC" text,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);
CREATE TABLE dbo."PoolRoleBrand" (
    "PoolRoleBrandId" integer PRIMARY KEY,
    "PoolRoleId" integer NOT NULL DEFAULT 0,
    "BrandId" integer NOT NULL DEFAULT 0,
    "CreationDate" timestamp NOT NULL DEFAULT now(),
    "DeleteStatus" smallint NOT NULL DEFAULT 0
);

-- The procedures that the model imports, as functions. How they read the metadata:
-- * EntityEnum.Name is the table that holds an entity's rows.
-- * An entity's attribute with AttributeId A is its EntityAttributeEnum row with that AttributeId. Its ColumnName is
--   Table.Column, where the attribute's value stands for a row of the entity; its JoinInfo, when set, is a join clause
--   added after the entity's table (for an attribute that stands in another table); its ConditionInfo, when set, is a
--   condition on the entity's rows, in which @SiteIds and @UserIds stand for the caller's lists of sites and users.
--   Example: ColumnName 'Site.SiteCode', JoinInfo 'JOIN dbo."Site" ON "Site"."SiteId" = "Intervention"."SiteId"',
--   ConditionInfo '"Intervention"."SiteId" IN (@SiteIds)'.
-- * Counter.CounterVal of a simple counter (CounterTypeId 1) is an SQL aggregate over the counter's entity in which
--   {n} stands for the entity's attribute with AttributeId n, as COUNT({4}) or SUM({9}) / 60; that of a complex
--   counter (2) is arithmetic in which {n} stands for the value of counter n, as {5} * 100 / {6}.
-- * SiteIds and UserIds come as comma-separated text, possibly empty (then nothing matches a condition on them).

-- "Table"."Column" of the entity's attribute with that AttributeId, or null where the entity has no such attribute.
CREATE FUNCTION dbo."AttributeColumn"(entity_id integer, attribute_id integer) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT format('%I.%I', split_part("ColumnName", '.', 1), split_part("ColumnName", '.', 2))
    FROM dbo."EntityAttributeEnum"
    WHERE "EntityId" = entity_id AND "AttributeId" = attribute_id AND "DeleteStatus" = 0
    LIMIT 1
$$;

-- FROM and WHERE of a query over the live rows of an entity (DeleteStatus = 0, where its table has that column) that reads the given attributes: the entity's table,
-- the JoinInfo of those attributes, and their ConditionInfo with the caller's sites and users.
CREATE FUNCTION dbo."EntityQuery"(entity_id integer, attribute_ids integer[], site_ids text, user_ids text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT format('FROM dbo.%I', e."Name")
        || coalesce((SELECT ' ' || string_agg(DISTINCT a."JoinInfo", ' ') FROM dbo."EntityAttributeEnum" a
            WHERE a."EntityId" = entity_id AND a."AttributeId" = ANY(attribute_ids) AND a."DeleteStatus" = 0), '')
        || ' WHERE TRUE' || CASE WHEN EXISTS (SELECT 1 FROM information_schema.columns WHERE table_schema = 'dbo'
            AND table_name = e."Name" AND column_name = 'DeleteStatus') THEN format(' AND %I."DeleteStatus" = 0', e."Name") ELSE '' END
        || replace(replace(coalesce((SELECT ' AND (' || string_agg(DISTINCT a."ConditionInfo", ') AND (') || ')'
            FROM dbo."EntityAttributeEnum" a
            WHERE a."EntityId" = entity_id AND a."AttributeId" = ANY(attribute_ids) AND a."DeleteStatus" = 0), ''),
            '@SiteIds', coalesce(nullif(site_ids, ''), 'NULL')), '@UserIds', coalesce(nullif(user_ids, ''), 'NULL'))
    FROM dbo."EntityEnum" e
    WHERE e."EntityId" = entity_id
$$;

-- The sites that a pool role held by the user grants: by site, by BSC_RNC or by brand.
CREATE FUNCTION dbo."SP_GetUserSitesIdCodeNameBsc_RNC"("userId" bigint)
RETURNS TABLE("SiteId" integer, "SiteCode" text, "Name" text, "BSC_RNC" text, "SiteStatusId" integer) LANGUAGE sql STABLE AS $$
    SELECT s."SiteId", s."SiteCode", s."Name", s."BSC_RNC", s."SiteStatusId"
    FROM dbo."Site" s
    WHERE EXISTS (
        SELECT 1 FROM dbo."PoolRoleUser" u JOIN dbo."PoolRole" r ON r."PoolRoleId" = u."PoolRoleId" AND r."DeleteStatus" = 0
        WHERE u."UserId" = $1 AND u."DeleteStatus" = 0 AND (
            EXISTS (SELECT 1 FROM dbo."PoolRoleSite" g WHERE g."PoolRoleId" = r."PoolRoleId" AND g."DeleteStatus" = 0 AND g."SiteId" = s."SiteId")
            OR EXISTS (SELECT 1 FROM dbo."PoolRoleBSC_RNC" g WHERE g."PoolRoleId" = r."PoolRoleId" AND g."DeleteStatus" = 0 AND g."BSC_RNC" = s."BSC_RNC")
            OR EXISTS (SELECT 1 FROM dbo."PoolRoleBrand" g WHERE g."PoolRoleId" = r."PoolRoleId" AND g."DeleteStatus" = 0 AND g."BrandId" = s."BrandId")))
    ORDER BY s."SiteId"
$$;

-- The users that hold a role in a pool where the user holds one.
CREATE FUNCTION dbo."SP_GetAllPoolUsersByUserId"("UserId" bigint) RETURNS SETOF bigint LANGUAGE sql STABLE AS $$
    SELECT DISTINCT u."UserId"
    FROM dbo."PoolRoleUser" u JOIN dbo."PoolRole" r ON r."PoolRoleId" = u."PoolRoleId"
    WHERE u."DeleteStatus" = 0 AND r."DeleteStatus" = 0 AND r."PoolId" IN (
        SELECT r2."PoolId" FROM dbo."PoolRoleUser" u2 JOIN dbo."PoolRole" r2 ON r2."PoolRoleId" = u2."PoolRoleId"
        WHERE u2."UserId" = $1 AND u2."DeleteStatus" = 0 AND r2."DeleteStatus" = 0)
    ORDER BY 1
$$;

-- The distinct values of the key attribute over the rows of each entity behind the report's columns that has it:
-- the simple counters' entities, those of the counters that the complex counters name, and the attributes' entities.
CREATE FUNCTION dbo."SP_GetCounterReportKeyValueList"("KeyAttributeId" integer, "SimpleCounterIds" text, "ComplexCounterIds" text,
    "EntityAttributeIds" text, "SiteIds" text, "UserIds" text) RETURNS TABLE("KeyName" text) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
DECLARE
    key_id ALIAS FOR $1;
    entity_id integer;
    queries text[] := '{}';
BEGIN
    FOR entity_id IN
        WITH RECURSIVE counters(id) AS (
            SELECT unnest(string_to_array(nullif(concat_ws(',', nullif($2, ''), nullif($3, '')), ''), ','))::integer
            UNION
            SELECT m[1]::integer FROM counters JOIN dbo."Counter" c ON c."CounterId" = counters.id AND c."CounterTypeId" = 2,
                regexp_matches(c."CounterVal", '\{(\d+)\}', 'g') m)
        SELECT c."EntityId" FROM counters JOIN dbo."Counter" c ON c."CounterId" = counters.id AND c."CounterTypeId" = 1 AND c."DeleteStatus" = 0
        UNION
        SELECT a."EntityId" FROM dbo."EntityAttributeEnum" a
        WHERE a."EntityAttributeId" = ANY(string_to_array(nullif($4, ''), ',')::integer[]) AND a."DeleteStatus" = 0
    LOOP
        IF dbo."AttributeColumn"(entity_id, key_id) IS NOT NULL THEN
            queries := queries || format('SELECT (%s)::text %s', dbo."AttributeColumn"(entity_id, key_id), dbo."EntityQuery"(entity_id, ARRAY[key_id], $5, $6));
        END IF;
    END LOOP;
    IF cardinality(queries) > 0 THEN
        RETURN QUERY EXECUTE 'SELECT DISTINCT k FROM (' || array_to_string(queries, ' UNION ') || ') keys(k) WHERE k IS NOT NULL ORDER BY k';
    END IF;
END
$$;

-- The attribute's value on the first row of its entity whose key attribute equals KeyValue; when
-- EntityAttributeDateTimeId is not 0, only rows whose date-time attribute (that AttributeId) lies in the window.
CREATE FUNCTION dbo."SP_GetCounterReportAttributeValue"("KeyId" integer, "KeyValue" text, "EntityAttributeId" integer,
    "EntityAttributeDateTimeId" integer, "FilterDate" timestamp, "FilterEndDate" timestamp, "SiteIds" text, "UserIds" text)
RETURNS SETOF text LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
DECLARE
    attribute dbo."EntityAttributeEnum";
    used integer[];
    window_filter text := '';
BEGIN
    SELECT * INTO attribute FROM dbo."EntityAttributeEnum" WHERE "EntityAttributeId" = $3 AND "DeleteStatus" = 0;
    IF attribute IS NULL OR dbo."AttributeColumn"(attribute."EntityId", $1) IS NULL THEN
        RETURN;
    END IF;
    used := ARRAY[attribute."AttributeId", $1];
    IF coalesce($4, 0) <> 0 THEN
        used := used || $4;
        window_filter := format(' AND %s BETWEEN %L AND %L', dbo."AttributeColumn"(attribute."EntityId", $4), $5, $6);
    END IF;
    RETURN QUERY EXECUTE format('SELECT (%s)::text %s AND (%s)::text = %L%s LIMIT 1',
        dbo."AttributeColumn"(attribute."EntityId", attribute."AttributeId"), dbo."EntityQuery"(attribute."EntityId", used, $7, $8),
        dbo."AttributeColumn"(attribute."EntityId", $1), $2, window_filter);
END
$$;

-- CounterVal of a simple counter over its entity's rows whose key attribute equals KeyValue; when a date-time
-- attribute is given (EntityAttributeDateTimeId if not 0, else the counter's) and both dates are set, only the
-- rows whose date-time lies between them.
CREATE FUNCTION dbo."SP_GetCounterReportSimpleCounterValue"("CounterId" integer, "KeyValue" text, "EntityAttributeDateTimeId" integer,
    "DateTimeValue" timestamp, "FilterEndDate" timestamp, "SiteIds" text, "UserIds" text, OUT "SimpleCounterValue" text)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
DECLARE
    counter dbo."Counter";
    expression text;
    used integer[];
    date_attribute integer;
    window_filter text := '';
    m text[];
BEGIN
    SELECT * INTO counter FROM dbo."Counter" WHERE "CounterId" = $1 AND "DeleteStatus" = 0;
    IF counter IS NULL THEN
        RETURN;
    END IF;
    expression := counter."CounterVal";
    used := ARRAY[counter."KeyAttributeId"];
    FOR m IN SELECT regexp_matches(counter."CounterVal", '\{(\d+)\}', 'g') LOOP
        used := used || m[1]::integer;
        expression := replace(expression, '{' || m[1] || '}', dbo."AttributeColumn"(counter."EntityId", m[1]::integer));
    END LOOP;
    date_attribute := coalesce(nullif($3, 0), counter."DateTimeAttributeId");
    IF date_attribute IS NOT NULL AND $4 IS NOT NULL AND $5 IS NOT NULL THEN
        used := used || date_attribute;
        window_filter := format(' AND %s BETWEEN %L AND %L', dbo."AttributeColumn"(counter."EntityId", date_attribute), $4, $5);
    END IF;
    EXECUTE format('SELECT (%s)::text %s AND (%s)::text = %L%s', expression, dbo."EntityQuery"(counter."EntityId", used, $6, $7),
        dbo."AttributeColumn"(counter."EntityId", counter."KeyAttributeId"), $2, window_filter) INTO "SimpleCounterValue";
END
$$;

-- CounterVal of a complex counter with each {n} replaced by counter n's value for the same key and window.
CREATE FUNCTION dbo."SP_GetCounterReportComplexCounterValue"("CounterId" integer, "KeyValue" text, "EntityAttributeDateTimeId" integer,
    "DateTimeValue" timestamp, "FilterEndDate" timestamp, "SiteIds" text, "UserIds" text) RETURNS SETOF text LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
DECLARE
    expression text;
    m text[];
    value text;
BEGIN
    SELECT "CounterVal" INTO expression FROM dbo."Counter" WHERE "CounterId" = $1 AND "DeleteStatus" = 0;
    IF expression IS NULL THEN
        RETURN;
    END IF;
    FOR m IN SELECT regexp_matches(expression, '\{(\d+)\}', 'g') LOOP
        IF (SELECT "CounterTypeId" FROM dbo."Counter" WHERE "CounterId" = m[1]::integer) = 2 THEN
            value := (SELECT dbo."SP_GetCounterReportComplexCounterValue"(m[1]::integer, $2, $3, $4, $5, $6, $7) LIMIT 1);
        ELSE
            value := dbo."SP_GetCounterReportSimpleCounterValue"(m[1]::integer, $2, $3, $4, $5, $6, $7);
        END IF;
        expression := replace(expression, '{' || m[1] || '}', quote_nullable(value) || '::numeric');
    END LOOP;
    RETURN QUERY EXECUTE 'SELECT (' || expression || ')::text';
EXCEPTION WHEN division_by_zero THEN
    RETURN;
END
$$;
