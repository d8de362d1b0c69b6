-- The rows that the tests read: interventions of three sites, the metadata of two entities, three counters,
-- a saved report over them, and pools granting user 7 two of the sites.
INSERT INTO dbo."EntityEnum"("EntityId", "Name") VALUES (1, 'Intervention'), (2, 'Site');
INSERT INTO dbo."AttributeEnum"("AttributeId", "Name", "DataTypeId") VALUES
    (1, 'Site code', 2), (2, 'Alarm start', 3), (3, 'Status', 1), (4, 'Intervention id', 1), (5, 'Site name', 2);
INSERT INTO dbo."EntityAttributeEnum"("EntityAttributeId", "EntityId", "AttributeId", "ColumnName", "JoinInfo", "ConditionInfo") VALUES
    (1, 1, 1, 'Site.SiteCode', 'JOIN dbo."Site" ON "Site"."SiteId" = "Intervention"."SiteId"', '"Intervention"."SiteId" IN (@SiteIds)'),
    (2, 1, 2, 'Intervention.AlarmStartDate', NULL, NULL),
    (3, 1, 3, 'Intervention.InterventionStatusId', NULL, NULL),
    (4, 1, 4, 'Intervention.InterventionId', NULL, NULL),
    (5, 2, 1, 'Site.SiteCode', NULL, '"Site"."SiteId" IN (@SiteIds)'),
    (6, 2, 5, 'Site.Name', NULL, NULL);
INSERT INTO dbo."Counter"("CounterId", "Name", "EntityId", "KeyAttributeId", "DateTimeAttributeId", "CounterTypeId", "CounterVal") VALUES
    (1, 'Interventions', 1, 1, 2, 1, 'COUNT({4})'), (2, 'Status sum', 1, 1, 2, 1, 'SUM({3})'), (3, 'Mean status', NULL, 1, 2, 2, '{2} / {1}');
INSERT INTO dbo."CounterReportExport"("CounterReportExportId", "ReportName", "KeyAttributeId", "CounterReportDateTimeOptionId", "DateFrom", "DateTo")
    VALUES (1, 'Interventions per site', 1, 6, '2026-01-01 00:00', '2026-01-01 03:00');
INSERT INTO dbo."CounterReportExportAttribute"("CounterReportExportAttributeId", "CounterReportExportId", "ReportOrder", "EntityAttributeId")
    VALUES (1, 1, 1, 6);
INSERT INTO dbo."CounterReportExportCounter"("CounterReportExportCounterId", "CounterReportExportId", "ReportOrder", "CounterId")
    VALUES (1, 1, 2, 1), (2, 1, 3, 3);
INSERT INTO dbo."Site"("SiteId", "SiteCode", "Name", "BSC_RNC", "BrandId") VALUES
    (1, 'CAI001', 'Cairo 1', 'BSC1', 1), (2, 'ALX002', 'Alex 2', 'BSC2', 2), (3, 'GIZ003', 'Giza 3', 'BSC3', 3);
INSERT INTO dbo."Intervention"("InterventionId", "SiteId", "InterventionStatusId", "AlarmStartDate", "DeleteStatus") VALUES
    (1, 1, 1, '2026-01-01 01:10', 0), (2, 1, 2, '2026-01-01 02:10', 0), (3, 2, 3, '2026-01-01 01:20', 0),
    (4, 3, 4, '2026-01-01 01:30', 0), (5, 1, 9, '2026-01-01 01:40', 1);
INSERT INTO dbo."PoolRole"("PoolRoleId", "PoolId") VALUES (1, 1), (2, 1), (3, 2);
INSERT INTO dbo."PoolRoleUser"("PoolRoleUserId", "PoolRoleId", "UserId") VALUES (1, 1, 7), (2, 2, 8), (3, 3, 9);
INSERT INTO dbo."PoolRoleSite"("PoolRoleSiteId", "PoolRoleId", "SiteId") VALUES (1, 1, 1);
INSERT INTO dbo."PoolRoleBSC_RNC"("PoolRoleBSC_RNCId", "PoolRoleId", "BSC_RNC") VALUES (1, 1, 'BSC2');
INSERT INTO dbo."PoolRoleBrand"("PoolRoleBrandId", "PoolRoleId", "BrandId") VALUES (1, 2, 3);
