-- Catalog "eplog": the export-processing zone's entry applications and materials that Galaxy.Client.BRIDEVO's 亿通回传 reads: the
-- application number of a bill whose number holds "BE" (by its lines' CURBILL_NO), and the applied materials.
CREATE TABLE T_EPZ_INOUT_ENTRYAPPLY (
    ENTRY_APPLY_ID int NOT NULL PRIMARY KEY,
    ENTRY_APPLY_NO nvarchar(30) NOT NULL,
    APPLY_TIME datetime NULL
)

CREATE TABLE T_EPZ_INOUT_ENTRY_DETAIL (
    ENTRY_DETAIL_ID int NOT NULL PRIMARY KEY,
    ENTRY_APPLY_ID int NOT NULL,
    CURBILL_NO nvarchar(30) NOT NULL
)

CREATE TABLE T_EPZ_MATERIAL (
    G_NO int NOT NULL PRIMARY KEY,
    MATERIAL_ID nvarchar(50) NOT NULL,
    APPLY_TIME datetime NULL
)
