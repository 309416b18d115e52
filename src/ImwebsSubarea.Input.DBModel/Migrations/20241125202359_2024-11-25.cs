/*
 * Creates the schema of an SQLite input database for subarea modelling as one Entity Framework
 * Core migration tied to ImwebsSubareaContext, then seeds its fixed lookup rows. Up creates 35
 * tables first and then inserts explicit-Id rows into 13 of them. Each table has an
 * auto-incrementing integer Id as its only key. The many ...Id and ...TypeId columns link rows
 * purely by matching numbers, because the migration declares no foreign keys, unique constraints
 * or indexes. Down drops the same 35 tables by name, and with no constraints between them the drop
 * order does not matter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace ImwebsSubarea.Input.DBModel.Migrations
{
    [DbContext(typeof(ImwebsSubareaContext))]
    [Migration("20241125202359_2024-11-25")]
    public partial class _20241125 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every CreateTable here follows one pattern. The INTEGER Id column carries the
            // Sqlite:Autoincrement annotation, so the SQLite provider emits INTEGER PRIMARY KEY
            // AUTOINCREMENT, and SQLite then never hands out an Id again once it has been used. In
            // the lookup tables, Name and Description are nullable TEXT and SortOrder is a
            // required INTEGER. AggregationType gets two seeded rows further down: Weighted
            // average (1) and Dominant (2).
            migrationBuilder.CreateTable(
                name: "AggregationType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint is named PK_ followed by the table name. That key is the
                    // only constraint this migration puts on any table, so two rows with the same
                    // Name are accepted.
                    table.PrimaryKey("PK_AggregationType", x => x.Id);
                });

            // Seeded below with Reach (1), Structure (2) and ArealNonStructural (3).
            // BmpType.BmpCategoryTypeId stores one of these Ids. For example, Pond is BmpType 8
            // and carries category 2, which places it under Structure.
            migrationBuilder.CreateTable(
                name: "BmpCategoryType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BmpCategoryType", x => x.Id);
                });

            // Puts a BmpTypeId together with a LocationId and a ScenarioId, all three required
            // integers. No constraint checks any of them against BmpType, Scenario or any other
            // table, so code writing rows here must make sure the referenced rows exist. The two
            // UnitBmp...SubareaFraction tables point back at this table's Id through
            // BmpLocationId.
            migrationBuilder.CreateTable(
                name: "BmpLocation",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    LocationId = table.Column<int>(type: "INTEGER", nullable: false),
                    BmpTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    ScenarioId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Because BmpLocation's Id is an autoincrement key and not one of its three
                    // data columns, the same LocationId, BmpTypeId and ScenarioId combination can
                    // be stored more than once.
                    table.PrimaryKey("PK_BmpLocation", x => x.Id);
                });

            // Each BMP type has a required BmpCategoryTypeId next to the shared Name, Description
            // and SortOrder columns. The seed further down fills Ids 1 to 41 with SortOrder equal
            // to Id, so sorting by either gives the same order for the seeded rows.
            migrationBuilder.CreateTable(
                name: "BmpType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    BmpCategoryTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BmpType", x => x.Id);
                });

            // Each climate data type names its unit through UnitTypeId, which matches an Id in
            // UnitType. For example, MaxTemperature (2) carries UnitTypeId 4, which is the
            // Temperature row with symbol oC. Wind speed (6) carries 18, whose symbol is m/s.
            migrationBuilder.CreateTable(
                name: "ClimateDataType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UnitTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClimateDataType", x => x.Id);
                });

            // Holds one REAL Value for each Month and ClimateGeneratorParameterTypeId. Month is a
            // plain required INTEGER with no range check. Nothing stops two rows with the same
            // month and type, so the schema accepts repeated or out-of-range months as given.
            migrationBuilder.CreateTable(
                name: "ClimateGeneratorParameter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Month = table.Column<int>(type: "INTEGER", nullable: false),
                    Value = table.Column<double>(type: "REAL", nullable: false),
                    ClimateGeneratorParameterTypeId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is only on the autoincrement Id, so Month and
                    // ClimateGeneratorParameterTypeId are not unique together at the database
                    // level.
                    table.PrimaryKey("PK_ClimateGeneratorParameter", x => x.Id);
                });

            // Shares the lookup layout of ClimateDataType, including a UnitTypeId. Its three
            // seeded rows (PCPD, PCPMM, RAINHHMX) all carry UnitTypeId 3, which is Depth_mm in
            // UnitType.
            migrationBuilder.CreateTable(
                name: "ClimateGeneratorParameterType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UnitTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClimateGeneratorParameterType", x => x.Id);
                });

            // Lat, Long and Elevation are required REAL columns, so every station row needs all
            // three numbers. UnitClimateData and UnitClimateWeight link to this table's Id through
            // their ClimateStationId columns.
            migrationBuilder.CreateTable(
                name: "ClimateStation",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Lat = table.Column<double>(type: "REAL", nullable: false),
                    Long = table.Column<double>(type: "REAL", nullable: false),
                    Elevation = table.Column<double>(type: "REAL", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClimateStation", x => x.Id);
                });

            // Field has nothing but its Id. A row exists only to supply a number that
            // Subarea.FieldId can match. Inserting a Field row without an explicit Id therefore
            // just produces the next autoincrement value.
            migrationBuilder.CreateTable(
                name: "Field",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Field", x => x.Id);
                });

            // Seeded below with Group A to Group D as Ids 1 to 4. SoilType and
            // LanduseHydrologicSoilGroupCurveNumber store these Ids in their
            // HydrologicSoilGroupTypeId columns.
            migrationBuilder.CreateTable(
                name: "HydrologicSoilGroupType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HydrologicSoilGroupType", x => x.Id);
                });

            // Holds a REAL Value keyed by three required ids: LanduseTypeId,
            // LanduseParameterTypeId and HydrologicSoilGroupTypeId. No unique constraint covers
            // that triple, so a lookup can match several rows if duplicates are inserted.
            migrationBuilder.CreateTable(
                name: "LanduseHydrologicSoilGroupCurveNumber",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Value = table.Column<double>(type: "REAL", nullable: false),
                    LanduseTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    LanduseParameterTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    HydrologicSoilGroupTypeId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // As elsewhere, only Id is unique here. If there is to be one Value per land
                    // use, parameter and soil group, the code that writes rows must enforce it.
                    table.PrimaryKey("PK_LanduseHydrologicSoilGroupCurveNumber", x => x.Id);
                });

            // Each land use parameter type carries both a UnitTypeId and an AggregationTypeId. For
            // example, CurveNumber (1) has AggregationTypeId 1 (Weighted average) and UnitTypeId
            // 10 (Unitless, symbol -). All 22 seeded rows use AggregationTypeId 1.
            migrationBuilder.CreateTable(
                name: "LanduseParameterType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UnitTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    AggregationTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LanduseParameterType", x => x.Id);
                });

            // Same shape as LanduseHydrologicSoilGroupCurveNumber, but the third key is
            // SoilTextureTypeId, which matches an Id in SoilTextureType (1 to 12 after seeding),
            // instead of a hydrologic soil group.
            migrationBuilder.CreateTable(
                name: "LanduseSoilStructureRunoffParameters",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Value = table.Column<double>(type: "REAL", nullable: false),
                    LanduseTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    LanduseParameterTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    SoilTextureTypeId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LanduseSoilStructureRunoffParameters", x => x.Id);
                });

            // IsAgricultural and IsTameGrass are required INTEGER columns, so every land use row
            // must supply a number for each. This migration seeds no LanduseType rows, so the
            // LanduseTypeId columns in other tables have nothing to match until rows are added.
            migrationBuilder.CreateTable(
                name: "LanduseType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    IsAgricultural = table.Column<int>(type: "INTEGER", nullable: false),
                    IsTameGrass = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LanduseType", x => x.Id);
                });

            // Stores pairs of UpStreamId and DownStreamId, both required integers. The migration
            // declares no target table for either id and no uniqueness on the pair, so the same
            // link can appear twice and an id can appear on both sides.
            migrationBuilder.CreateTable(
                name: "ReachLookup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UpStreamId = table.Column<int>(type: "INTEGER", nullable: false),
                    DownStreamId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ReachLookup", x => x.Id);
                });

            // Lookup of reach parameter kinds with a UnitTypeId. UnitReachParameter refers to its
            // Ids, and 33 rows are seeded below.
            migrationBuilder.CreateTable(
                name: "ReachParameterType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UnitTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ReachParameterType", x => x.Id);
                });

            // Keeps IdOriginal as a separate required integer beside the generated Id. The two
            // columns are independent, and nothing keeps them equal or makes IdOriginal unique.
            migrationBuilder.CreateTable(
                name: "Scenario",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    IdOriginal = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Only Id is keyed, so looking a scenario up by IdOriginal scans the table and
                    // may return more than one row.
                    table.PrimaryKey("PK_Scenario", x => x.Id);
                });

            // Same layout as LanduseParameterType, with both UnitTypeId and AggregationTypeId. The
            // seeded Ids run from 1 to 12 and then jump to 18, so code that refers to the seeded
            // rows by Id must use 18 for InterflowScaleFactor.
            migrationBuilder.CreateTable(
                name: "SoilLayerParameterType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UnitTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    AggregationTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SoilLayerParameterType", x => x.Id);
                });

            // Seeded with three rows whose Ids start at 1 while their names start at Layer 0. For
            // example, SoilLayerTypeId 2 in UnitSoilParameter is the row named Layer 1.
            migrationBuilder.CreateTable(
                name: "SoilLayerType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SoilLayerType", x => x.Id);
                });

            // Lookup of twelve soil texture classes. SoilType and
            // LanduseSoilStructureRunoffParameters both store its Ids in their SoilTextureTypeId
            // columns.
            migrationBuilder.CreateTable(
                name: "SoilTextureType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SoilTextureType", x => x.Id);
                });

            // Each soil type carries a required HydrologicSoilGroupTypeId and a required
            // SoilTextureTypeId. For example, a type in Group B with loam texture would store 2
            // and 6, taken from the seeded rows below. This migration seeds no SoilType rows.
            migrationBuilder.CreateTable(
                name: "SoilType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    HydrologicSoilGroupTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    SoilTextureTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SoilType", x => x.Id);
                });

            // A subarea row carries only a SubbasinId and a FieldId, which match Subbasin and
            // Field Ids by convention. SubareaLanduseTypes, SubareaSoilTypes, UnitClimateWeight,
            // UnitSubareaParameter and the two BMP fraction tables all point at this table's Id
            // through SubareaId.
            migrationBuilder.CreateTable(
                name: "Subarea",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    SubbasinId = table.Column<int>(type: "INTEGER", nullable: false),
                    FieldId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Subarea", x => x.Id);
                });

            // Records an Area (REAL) for each SubareaId and LanduseTypeId pair. Several rows per
            // subarea let one subarea hold a mix of land uses. Nothing requires the areas to add
            // up to anything.
            migrationBuilder.CreateTable(
                name: "SubareaLanduseTypes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Area = table.Column<double>(type: "REAL", nullable: false),
                    LanduseTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    SubareaId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SubareaLanduseTypes", x => x.Id);
                });

            // Lookup of subarea parameter kinds with a UnitTypeId, used by UnitSubareaParameter.
            // Eighteen rows are seeded below.
            migrationBuilder.CreateTable(
                name: "SubareaParameterType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UnitTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SubareaParameterType", x => x.Id);
                });

            // Same shape as SubareaLanduseTypes, but with a SoilTypeId in place of LanduseTypeId,
            // so each row gives the Area of one soil type within one subarea.
            migrationBuilder.CreateTable(
                name: "SubareaSoilTypes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Area = table.Column<double>(type: "REAL", nullable: false),
                    SoilTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    SubareaId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SubareaSoilTypes", x => x.Id);
                });

            // Like Field, this table holds only its Id. Subarea.SubbasinId and
            // UnitReachParameter.SubbasinId match these Ids by convention.
            migrationBuilder.CreateTable(
                name: "Subbasin",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Subbasin", x => x.Id);
                });

            // Stores a REAL Fraction for each SubareaId and BmpLocationId pair. No check
            // constraint limits Fraction, so any double, including negatives or values above 1, is
            // stored as given.
            migrationBuilder.CreateTable(
                name: "UnitBmpDrainageSubareaFraction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Fraction = table.Column<double>(type: "REAL", nullable: false),
                    SubareaId = table.Column<int>(type: "INTEGER", nullable: false),
                    BmpLocationId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitBmpDrainageSubareaFraction", x => x.Id);
                });

            // Has the same columns as UnitBmpDrainageSubareaFraction but is kept as a separate
            // table. A subarea and BMP location pair can therefore carry a different Fraction in
            // each table.
            migrationBuilder.CreateTable(
                name: "UnitBmpSubareaFraction",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Fraction = table.Column<double>(type: "REAL", nullable: false),
                    SubareaId = table.Column<int>(type: "INTEGER", nullable: false),
                    BmpLocationId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitBmpSubareaFraction", x => x.Id);
                });

            // Holds one REAL Value per ClimateStationId, ClimateDataTypeId and Date. Date is
            // nullable TEXT, so SQLite sorts and compares it as text. Date order is only correct
            // if the stored format sorts the same way as text does.
            migrationBuilder.CreateTable(
                name: "UnitClimateData",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ClimateStationId = table.Column<int>(type: "INTEGER", nullable: false),
                    ClimateDataTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Date = table.Column<string>(type: "TEXT", nullable: true),
                    Value = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitClimateData", x => x.Id);
                });

            // Holds a REAL Weight for each ClimateStationId, ClimateDataTypeId and SubareaId.
            // Because the data type is part of the key, a subarea can weight stations differently
            // for precipitation (type 1) than for maximum temperature (type 2).
            migrationBuilder.CreateTable(
                name: "UnitClimateWeight",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ClimateStationId = table.Column<int>(type: "INTEGER", nullable: false),
                    ClimateDataTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    SubareaId = table.Column<int>(type: "INTEGER", nullable: false),
                    Weight = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitClimateWeight", x => x.Id);
                });

            // Holds one REAL Value per LanduseTypeId and LanduseParameterTypeId. Unlike the curve
            // number and runoff tables above, it has no soil key, so a value applies to the land
            // use as a whole.
            migrationBuilder.CreateTable(
                name: "UnitLanduseParameter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Value = table.Column<double>(type: "REAL", nullable: false),
                    LanduseTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    LanduseParameterTypeId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitLanduseParameter", x => x.Id);
                });

            // Reach parameters are keyed by SubbasinId and ReachParameterTypeId. For example, a
            // row with ReachParameterTypeId 1 holds the Length value, whose UnitTypeId 1 gives
            // metres (symbol m).
            migrationBuilder.CreateTable(
                name: "UnitReachParameter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    SubbasinId = table.Column<int>(type: "INTEGER", nullable: false),
                    ReachParameterTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Value = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitReachParameter", x => x.Id);
                });

            // Each Value is keyed by SoilTypeId, SoilLayerTypeId and SoilLayerParameterTypeId. For
            // example, SoilLayerTypeId 1 with SoilLayerParameterTypeId 1 is KS for the row named
            // Layer 0, in mm/hr (UnitTypeId 14).
            migrationBuilder.CreateTable(
                name: "UnitSoilParameter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Value = table.Column<double>(type: "REAL", nullable: false),
                    SoilTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    SoilLayerTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    SoilLayerParameterTypeId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitSoilParameter", x => x.Id);
                });

            // Holds one REAL Value per SubareaId and SubareaParameterTypeId. For example,
            // parameter 1 is Area, whose UnitTypeId 2 gives hectares (symbol ha).
            migrationBuilder.CreateTable(
                name: "UnitSubareaParameter",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    SubareaId = table.Column<int>(type: "INTEGER", nullable: false),
                    SubareaParameterTypeId = table.Column<int>(type: "INTEGER", nullable: false),
                    Value = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitSubareaParameter", x => x.Id);
                });

            // Units for every UnitTypeId column in the schema. Besides the shared lookup columns
            // it has a nullable UnitSymbol text such as m or mm/hr. This table is created last,
            // and no constraint links the earlier tables to it.
            migrationBuilder.CreateTable(
                name: "UnitType",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UnitSymbol = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // This key ends the table creation. Every insert below depends on its target
                    // table already existing, which is why all CreateTable calls come before the
                    // first InsertData.
                    table.PrimaryKey("PK_UnitType", x => x.Id);
                });

            // Seed rows supply explicit Id values. In a SQLite AUTOINCREMENT table, inserting Id 2
            // records 2 as the highest Id used, so the next row inserted without an Id gets 3, not
            // 1. The column list in each call sets the order of the values in every row, here Id,
            // Description, Name, SortOrder.
            migrationBuilder.InsertData(
                table: "AggregationType",
                columns: new[] { "Id", "Description", "Name", "SortOrder" },
                values: new object[,]
                {
                    { 1, "Weighted average", "Weighted average", 1 },
                    { 2, "Dominant", "Dominant", 2 }
                });

            // The Description and Name values differ in these rows. For example, Id 2 has
            // Description Structural BMP but Name Structure, so code that looks up by Name must
            // use the short form.
            migrationBuilder.InsertData(
                table: "BmpCategoryType",
                columns: new[] { "Id", "Description", "Name", "SortOrder" },
                values: new object[,]
                {
                    { 1, "Reach BMP", "Reach", 1 },
                    { 2, "Structural BMP", "Structure", 2 },
                    { 3, "Areal non-structural BMP", "ArealNonStructural", 3 }
                });

            // Each row lists Id, BmpCategoryTypeId, Description, Name and SortOrder in that order.
            // Row 41 has Description Water and sediment control basin but Name WASCoB, so a lookup
            // by Name must use WASCoB. After this insert the AUTOINCREMENT sequence stands at 41,
            // and the next BMP type added without an Id gets 42.
            migrationBuilder.InsertData(
                table: "BmpType",
                columns: new[] { "Id", "BmpCategoryTypeId", "Description", "Name", "SortOrder" },
                values: new object[,]
                {
                    { 1, 1, "Point source", "Point source", 1 },
                    { 2, 1, "Stream flow diversion", "Stream flow diversion", 2 },
                    { 3, 1, "Reservoir", "Reservoir", 3 },
                    { 4, 1, "Riparian wetland", "Riparian wetland", 4 },
                    { 5, 2, "Riparian buffer", "Riparian buffer", 5 },
                    { 6, 1, "Grass waterway", "Grass waterway", 6 },
                    { 7, 2, "Vegetation filter strip", "Vegetation filter strip", 7 },
                    { 8, 2, "Pond", "Pond", 8 },
                    { 9, 1, "Isolated wetland", "Isolated wetland", 9 },
                    { 10, 2, "Terrace", "Terrace", 10 },
                    { 11, 2, "Overland flow diversion", "Overland flow diversion", 11 },
                    { 12, 3, "Crop management", "Crop management", 12 },
                    { 13, 3, "Residual management", "Residual management", 13 },
                    { 14, 3, "Tillage management", "Tillage management", 14 },
                    { 15, 3, "Fertilizer management", "Fertilizer management", 15 },
                    { 16, 3, "Grazing management", "Grazing management", 16 },
                    { 17, 3, "Pesticide management", "Pesticide management", 17 },
                    { 18, 3, "Irrigation management", "Irrigation management", 18 },
                    { 19, 2, "Tile drain management", "Tile drain management", 19 },
                    { 20, 2, "Urban management", "Urban management", 20 },
                    { 21, 3, "Manure incorporation with 48h", "Manure incorporation with 48h", 21 },
                    { 22, 3, "Manure application setback", "Manure application setback", 22 },
                    { 23, 3, "No application on snow", "No application on snow", 23 },
                    { 24, 3, "Spring application rather than fall application", "Spring application rather than fall application", 24 },
                    { 25, 3, "Application based on soil nitrogen limit", "Application based on soil nitrogen limit", 25 },
                    { 26, 3, "Application based on soil phosphorous limit", "Application based on soil phosphorous limit", 26 },
                    { 27, 3, "Manure storage capacity and design", "Manure storage capacity and design", 27 },
                    { 28, 1, "Manure catch basin/impondment", "Manure catch basin/impondment", 28 },
                    { 29, 3, "Manure feedlot", "Manure feedlot", 29 },
                    { 30, 3, "Marginal crop management", "Marginal crop management", 30 },
                    { 31, 3, "Marginal fertilizer management", "Marginal fertilizer management", 31 },
                    { 32, 3, "Marginal tillage management", "Marginal tillage management", 32 },
                    { 33, 3, "Wintering site management", "Wintering site management", 33 },
                    { 34, 3, "Pasture crop management", "Pasture crop management", 34 },
                    { 35, 3, "Pasture fertilizer management", "Pasture fertilizer management", 35 },
                    { 36, 3, "Pasture tillage management", "Pasture tillage management", 36 },
                    { 37, 3, "Pasture grazing management", "Pasture grazing management", 37 },
                    { 38, 2, "Dugout", "Dugout", 38 },
                    { 39, 2, "Off site watering", "Off site watering", 39 },
                    { 40, 1, "Managed access inluding fencing", "Managed access inluding fencing", 40 },
                    { 41, 2, "Water and sediment control basin", "WASCoB", 41 }
                });

            // Columns are Id, Description, Name, SortOrder and UnitTypeId. Each row's last number
            // points into UnitType. For example, Solar radiation (5) carries 19, whose symbol is
            // MJ/m2/d, and Wind direction (7) carries 20, whose symbol is 10 degree.
            migrationBuilder.InsertData(
                table: "ClimateDataType",
                columns: new[] { "Id", "Description", "Name", "SortOrder", "UnitTypeId" },
                values: new object[,]
                {
                    { 1, "Meter", "Precipitation", 1, 3 },
                    { 2, "Maximum temperature", "MaxTemperature", 2, 4 },
                    { 3, "Minimum temperature", "MinTemperature", 3, 4 },
                    { 4, "Relative humidity", "Relative humidity", 4, 10 },
                    { 5, "Solar radiation", "Solar radiation", 5, 19 },
                    { 6, "Wind speed", "Wind speed", 6, 18 },
                    { 7, "Wind direction", "Wind direction", 7, 20 },
                    { 8, "Potential ET", "Potential ET", 8, 3 }
                });

            // These three rows are the only ClimateGeneratorParameterType entries the migration
            // creates. ClimateGeneratorParameter.ClimateGeneratorParameterTypeId can match Ids 1
            // to 3 out of the box.
            migrationBuilder.InsertData(
                table: "ClimateGeneratorParameterType",
                columns: new[] { "Id", "Description", "Name", "SortOrder", "UnitTypeId" },
                values: new object[,]
                {
                    { 1, "PCPD", "PCPD", 1, 3 },
                    { 2, "PCPMM", "PCPMM", 2, 3 },
                    { 3, "RAINHHMX", "RAINHHMX", 3, 3 }
                });

            // Four rows with Description equal to Name. Their Ids, 1 to 4, are the values that the
            // HydrologicSoilGroupTypeId columns in SoilType and
            // LanduseHydrologicSoilGroupCurveNumber are expected to match.
            migrationBuilder.InsertData(
                table: "HydrologicSoilGroupType",
                columns: new[] { "Id", "Description", "Name", "SortOrder" },
                values: new object[,]
                {
                    { 1, "Group A", "Group A", 1 },
                    { 2, "Group B", "Group B", 2 },
                    { 3, "Group C", "Group C", 3 },
                    { 4, "Group D", "Group D", 4 }
                });

            // Columns are Id, AggregationTypeId, Description, Name, SortOrder and UnitTypeId, so
            // the second number in each row is the aggregation and the last is the unit. For
            // example, HalfBuildDays (17) carries UnitTypeId 17 (Day), and SoilTemp10 (22) carries
            // 4 (Temperature, oC).
            migrationBuilder.InsertData(
                table: "LanduseParameterType",
                columns: new[] { "Id", "AggregationTypeId", "Description", "Name", "SortOrder", "UnitTypeId" },
                values: new object[,]
                {
                    { 1, 1, "CurveNumber", "CurveNumber", 1, 10 },
                    { 2, 1, "RootDepth", "RootDepth", 2, 3 },
                    { 3, 1, "Manning", "Manning", 3, 10 },
                    { 4, 1, "MaxInterceptionStorageCapacity", "MaxInterceptionStorageCapacity", 4, 3 },
                    { 5, 1, "MinInterceptionStorageCapacity", "MinInterceptionStorageCapacity", 5, 3 },
                    { 6, 1, "SnowHoldingCapacity", "SnowHoldingCapacity", 6, 3 },
                    { 7, 1, "USLE_C", "USLE_C", 7, 10 },
                    { 8, 1, "PotentialRunoffCoefficient", "PotentialRunoffCoefficient", 8, 10 },
                    { 9, 1, "DepressionStorageCapacity", "DepressionStorageCapacity", 9, 10 },
                    { 10, 1, "SlopeSoilTexture", "SlopeSoilTexture", 10, 10 },
                    { 11, 1, "PET_FR", "PET_FR", 11, 10 },
                    { 12, 1, "TotalImperviousFraction", "TotalImperviousFraction", 12, 10 },
                    { 13, 1, "ConnectedImperviousFraction", "ConnectedImperviousFraction", 13, 10 },
                    { 14, 1, "CurbLengthDensity", "CurbLengthDensity", 14, 10 },
                    { 15, 1, "WashOffCoefficient", "WashOffCoefficient", 15, 10 },
                    { 16, 1, "Maxinum amount of solids allowed to build up on impervious areas", "MaxBuildUp", 16, 10 },
                    { 17, 1, "HalfBuildDays", "HalfBuildDays", 17, 17 },
                    { 18, 1, "ConcentrationN", "ConcentrationN", 18, 16 },
                    { 19, 1, "ConcentrationP", "ConcentrationP", 19, 16 },
                    { 20, 1, "ConcentrationNO3", "ConcentrationNO3", 20, 16 },
                    { 21, 1, "UrbanCN2", "UrbanCN2", 21, 10 },
                    { 22, 1, "SoilTemp10", "SoilTemp10", 22, 4 }
                });

            // Thirty-three rows with Description equal to Name, Ids 1 to 33 and SortOrder equal to
            // Id. The last number is the unit. For example, ContributionArea (17) carries 2 (ha)
            // and MinDischarge (33) carries 5 (m3/s).
            migrationBuilder.InsertData(
                table: "ReachParameterType",
                columns: new[] { "Id", "Description", "Name", "SortOrder", "UnitTypeId" },
                values: new object[,]
                {
                    { 1, "Length", "Length", 1, 1 },
                    { 2, "Width", "Width", 2, 1 },
                    { 3, "MainSideSlope", "MainSideSlope", 3, 11 },
                    { 4, "FloodplainSideSlope", "FloodplainSideSlope", 4, 11 },
                    { 5, "WRatio", "WRatio", 5, 10 },
                    { 6, "Depth", "Depth", 6, 1 },
                    { 7, "Slope", "Slope", 7, 11 },
                    { 8, "Order", "Order", 8, 10 },
                    { 9, "Manning", "Manning", 9, 10 },
                    { 10, "Velocity", "Velocity", 10, 18 },
                    { 11, "T0", "T0", 11, 10 },
                    { 12, "D0", "D0", 12, 10 },
                    { 13, "MaxElevation", "MaxElevation", 13, 1 },
                    { 14, "MinElevation", "MinElevation", 14, 1 },
                    { 15, "AveElevation", "AveElevation", 15, 1 },
                    { 16, "ReceiveReachId", "ReceiveReachId", 16, 10 },
                    { 17, "ContributionArea", "ContributionArea", 17, 2 },
                    { 18, "ErodibilityFactor", "ErodibilityFactor", 18, 10 },
                    { 19, "CoverFactor", "CoverFactor", 19, 10 },
                    { 20, "bc1", "bc1", 20, 10 },
                    { 21, "bc2", "bc2", 21, 10 },
                    { 22, "bc3", "bc3", 22, 10 },
                    { 23, "bc4", "bc4", 23, 10 },
                    { 24, "rk1", "rk1", 24, 10 },
                    { 25, "rk2", "rk2", 25, 10 },
                    { 26, "rk3", "rk3", 26, 10 },
                    { 27, "rk4", "rk4", 27, 10 },
                    { 28, "rs1", "rs1", 28, 10 },
                    { 29, "rs2", "rs2", 29, 10 },
                    { 30, "rs3", "rs3", 30, 10 },
                    { 31, "rs4", "rs4", 31, 10 },
                    { 32, "rs5", "rs5", 32, 10 },
                    { 33, "MinDischarge", "MinDischarge", 33, 5 }
                });

            // The Description values are spelled out while the Names are compact, for example Id 4
            // Field capacity named FieldCapacity. The last row uses Id 18 with SortOrder 13. The
            // AUTOINCREMENT sequence therefore ends at 18, so the next generated Id is 19 and Ids
            // 13 to 17 stay unused unless inserted explicitly.
            migrationBuilder.InsertData(
                table: "SoilLayerParameterType",
                columns: new[] { "Id", "AggregationTypeId", "Description", "Name", "SortOrder", "UnitTypeId" },
                values: new object[,]
                {
                    { 1, 1, "Hydraulic conductivity", "KS", 1, 14 },
                    { 2, 1, "Depth", "Depth", 2, 3 },
                    { 3, 1, "Porosity", "Porosity", 3, 10 },
                    { 4, 1, "Field capacity", "FieldCapacity", 4, 10 },
                    { 5, 1, "Pore index", "PoreIndex", 5, 10 },
                    { 6, 1, "Residule moisture", "ResiduleMoisture", 6, 10 },
                    { 7, 1, "Wilting point", "WiltingPoint", 7, 10 },
                    { 8, 1, "Bulk density", "BulkDensity", 8, 15 },
                    { 9, 1, "Sand", "Sand", 9, 11 },
                    { 10, 1, "Clay", "Clay", 10, 11 },
                    { 11, 1, "Silt", "Silt", 11, 11 },
                    { 12, 1, "USLE_K", "USLE_K", 12, 10 },
                    { 18, 1, "Interflow scale factor", "InterflowScaleFactor", 13, 10 }
                });

            // Three layers with Ids 1, 2 and 3. The number in each name is one less than its Id,
            // so mapping a layer index to an Id needs a plus one (Layer 0 is Id 1).
            migrationBuilder.InsertData(
                table: "SoilLayerType",
                columns: new[] { "Id", "Description", "Name", "SortOrder" },
                values: new object[,]
                {
                    { 1, "Layer 0", "Layer 0", 1 },
                    { 2, "Layer 1", "Layer 1", 2 },
                    { 3, "Layer 2", "Layer 2", 3 }
                });

            // Twelve texture classes, from Sand (1) to Clay (12), with SortOrder equal to Id.
            // Their Ids are the values expected in SoilType.SoilTextureTypeId and
            // LanduseSoilStructureRunoffParameters.SoilTextureTypeId.
            migrationBuilder.InsertData(
                table: "SoilTextureType",
                columns: new[] { "Id", "Description", "Name", "SortOrder" },
                values: new object[,]
                {
                    { 1, "Sand", "Sand", 1 },
                    { 2, "Loamy sand", "Loamy sand", 2 },
                    { 3, "Sandy loam", "Sandy loam", 3 },
                    { 4, "Silt loam", "Silt loam", 4 },
                    { 5, "Silt", "Silt", 5 },
                    { 6, "Loam", "Loam", 6 },
                    { 7, "Sandy clay loam", "Sandy clay loam", 7 },
                    { 8, "Silt clay loam", "Silt clay loam", 8 },
                    { 9, "Clay loam", "Clay loam", 9 },
                    { 10, "Sandy clay", "Sandy clay", 10 },
                    { 11, "Silt clay", "Silt clay", 11 },
                    { 12, "Clay", "Clay", 12 }
                });

            // The last number is the UnitTypeId. The travel time averages (11, 13, 15) carry 22
            // (s) and the matching standard deviation rows (12, 14, 16) carry 23 (s^2). Row 4 is
            // described as Elevation but named DEM, so lookups by Name must use DEM.
            migrationBuilder.InsertData(
                table: "SubareaParameterType",
                columns: new[] { "Id", "Description", "Name", "SortOrder", "UnitTypeId" },
                values: new object[,]
                {
                    { 1, "Area", "Area", 1, 2 },
                    { 2, "Slope", "Slope", 2, 11 },
                    { 3, "Manning", "Manning", 3, 10 },
                    { 4, "Elevation", "DEM", 4, 1 },
                    { 5, "Order", "Order", 5, 10 },
                    { 6, "DistanceToOutlet", "DistanceToOutlet", 6, 21 },
                    { 7, "USLE_P", "USLE_P", 7, 10 },
                    { 8, "MoistureInitial", "MoistureInitial", 8, 10 },
                    { 9, "WetlandFraction", "WetlandFraction", 9, 10 },
                    { 10, "FlowAccumulationAverage", "FlowAccumulationAverage", 10, 10 },
                    { 11, "TravelTimeAverage for 2 yr", "TravelTimeAverage2", 11, 22 },
                    { 12, "TravelTimeStd for 2 yr", "TravelTimeStd2", 12, 23 },
                    { 13, "TravelTimeAverage for 10 yr", "TravelTimeAverage10", 13, 22 },
                    { 14, "TravelTimeStd for 10 yr", "TravelTimeStd10", 14, 23 },
                    { 15, "TravelTimeAverage for 100 yr", "TravelTimeAverage100", 15, 22 },
                    { 16, "TravelTimeStd for 100 yr", "TravelTimeStd100", 16, 23 },
                    { 17, "TopographyWeight", "TopographyWeight", 17, 10 },
                    { 18, "LateralWidth", "LateralWidth", 18, 1 }
                });

            // Twenty-three unit rows, Ids 1 to 23, covering every UnitTypeId that the seeded rows
            // above use. In this call the column order ends with UnitSymbol, so the fifth value in
            // each row is the symbol text, for example ha for Id 2.
            migrationBuilder.InsertData(
                table: "UnitType",
                columns: new[] { "Id", "Description", "Name", "SortOrder", "UnitSymbol" },
                values: new object[,]
                {
                    { 1, "Meter", "Meter", 1, "m" },
                    { 2, "Area in hectare", "Area_ha", 2, "ha" },
                    { 3, "Depth in mm", "Depth_mm", 3, "mm" },
                    { 4, "Temperature", "Temperature", 4, "oC" },
                    { 5, "Flow in cubic meter per second", "Flow_cms", 5, "m3/s" },
                    { 6, "Yield in kg", "Yield_kg", 6, "kg" },
                    { 7, "Yield in ton", "Yield_ton", 7, "ton" },
                    { 8, "Cost", "Cost", 8, "$" },
                    { 9, "Volume in m3", "Volume_m3", 9, "m3" },
                    { 10, "Unitless", "Unitless", 10, "-" },
                    { 11, "Percentage", "Percentage", 11, "%" },
                    { 12, "Yield in kg per ha", "Yield_kg_per_ha", 12, "kg/ha" },
                    { 13, "Yield in ton per ha", "Yield_ton_per_ha", 13, "ton/ha" },
                    { 14, "Depth in mm per hour", "Depth_mm_per_hr", 14, "mm/hr" },
                    { 15, "Density in ton per m3", "Density_ton_per_m3", 15, "ton/m3" },
                    { 16, "Concentration in mg/kg", "Concentration_ppm", 16, "mg/kg" },
                    { 17, "Day", "Day", 17, "Day" },
                    { 18, "Velosity", "Velosity", 18, "m/s" },
                    { 19, "Solar radiation", "Solar radiation", 19, "MJ/m2/d" },
                    { 20, "Directon", "Direction", 20, "10 degree" },
                    { 21, "Kilometer", "Kilometer", 21, "km" },
                    { 22, "Second", "Second", 22, "s" },
                    { 23, "Second squared", "Second^2", 23, "s^2" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes each of the 35 tables that Up created, which also discards the seeded
            // rows. Since no foreign keys exist, the tables are dropped in alphabetical order
            // without errors about dependent tables. Any data stored in them is lost.
            migrationBuilder.DropTable(
                name: "AggregationType");

            migrationBuilder.DropTable(
                name: "BmpCategoryType");

            migrationBuilder.DropTable(
                name: "BmpLocation");

            migrationBuilder.DropTable(
                name: "BmpType");

            migrationBuilder.DropTable(
                name: "ClimateDataType");

            migrationBuilder.DropTable(
                name: "ClimateGeneratorParameter");

            migrationBuilder.DropTable(
                name: "ClimateGeneratorParameterType");

            migrationBuilder.DropTable(
                name: "ClimateStation");

            migrationBuilder.DropTable(
                name: "Field");

            migrationBuilder.DropTable(
                name: "HydrologicSoilGroupType");

            migrationBuilder.DropTable(
                name: "LanduseHydrologicSoilGroupCurveNumber");

            migrationBuilder.DropTable(
                name: "LanduseParameterType");

            migrationBuilder.DropTable(
                name: "LanduseSoilStructureRunoffParameters");

            migrationBuilder.DropTable(
                name: "LanduseType");

            migrationBuilder.DropTable(
                name: "ReachLookup");

            migrationBuilder.DropTable(
                name: "ReachParameterType");

            migrationBuilder.DropTable(
                name: "Scenario");

            migrationBuilder.DropTable(
                name: "SoilLayerParameterType");

            migrationBuilder.DropTable(
                name: "SoilLayerType");

            migrationBuilder.DropTable(
                name: "SoilTextureType");

            migrationBuilder.DropTable(
                name: "SoilType");

            // Subarea can be dropped before the tables that hold SubareaId, because those columns
            // are plain integers and not constraint-backed references.
            migrationBuilder.DropTable(
                name: "Subarea");

            migrationBuilder.DropTable(
                name: "SubareaLanduseTypes");

            migrationBuilder.DropTable(
                name: "SubareaParameterType");

            migrationBuilder.DropTable(
                name: "SubareaSoilTypes");

            migrationBuilder.DropTable(
                name: "Subbasin");

            migrationBuilder.DropTable(
                name: "UnitBmpDrainageSubareaFraction");

            migrationBuilder.DropTable(
                name: "UnitBmpSubareaFraction");

            migrationBuilder.DropTable(
                name: "UnitClimateData");

            migrationBuilder.DropTable(
                name: "UnitClimateWeight");

            migrationBuilder.DropTable(
                name: "UnitLanduseParameter");

            migrationBuilder.DropTable(
                name: "UnitReachParameter");

            migrationBuilder.DropTable(
                name: "UnitSoilParameter");

            migrationBuilder.DropTable(
                name: "UnitSubareaParameter");

            // UnitType is dropped last, but that is only because of the alphabetical order.
            // Nothing depends on it through a constraint, so it could be dropped at any point in
            // the sequence.
            migrationBuilder.DropTable(
                name: "UnitType");
        }
    }
}
