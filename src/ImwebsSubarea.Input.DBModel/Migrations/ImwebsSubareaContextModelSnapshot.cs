/*
 * Describes the database model that EF Core records for ImwebsSubareaContext. It has thirty-five
 * entities, grouped by namespace into BMP, climate, land use, soil, unit, utility and watershed
 * tables. Each has a database-generated integer Id key plus plain INTEGER, TEXT or REAL columns.
 * Thirteen are lookup tables whose rows are seeded with HasData. Other tables point at those rows,
 * and at each other, only through integer columns such as UnitTypeId or SubareaId, because no
 * relationship or foreign key is declared. EF Core compares the current model against this
 * snapshot when the next migration is added, so it must match the entity configuration.
 */
using ImwebsSubarea.Input.DBModel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace ImwebsSubarea.Input.DBModel.Migrations
{
    [DbContext(typeof(ImwebsSubareaContext))]
    partial class ImwebsSubareaContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Stores the product version as a model-level annotation. It describes the model only
            // and adds no table, column or row.
            modelBuilder.HasAnnotation("ProductVersion", "9.0.0");

            // Lookup of the three BMP categories. BmpType rows refer to them by value through
            // BmpCategoryTypeId, and every seeded BmpType uses one of these three Ids. Renumbering
            // a category without editing the BmpType seeds would silently regroup or orphan those
            // types. No declared relationship exists to reject such a mismatch.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.BMP.BmpCategoryType", b =>
                {
                    // The key pattern every entity in this model repeats. An int Id is filled in
                    // by the database on insert, stored as INTEGER, named Id explicitly and given
                    // column order 1 so it is the first column when the table is created. Seeded
                    // rows still give their Id explicitly, because HasData needs a known key to
                    // update or delete a seeded row in a later migration.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    // No IsRequired is set, and nullable reference annotations are disabled for
                    // this code, so this TEXT column accepts null. Code that reads Description or
                    // Name on rows not seeded here must allow for a missing value.
                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    // SortOrder is a non-nullable int, so every row stores a number, and 0 is
                    // stored when the property was never set. It is a column separate from Id. In
                    // the seeds below it equals the Id, so seed display order and key order
                    // coincide.
                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    // Id is the only key. No unique index is declared on Name or on any other
                    // column, so the schema allows two rows with the same Name.
                    b.HasKey("Id");

                    // The entity's short name is also its table name, with no schema given. This
                    // string is what the next migration compares the current mapping against.
                    b.ToTable("BmpCategoryType");

                    // Seeds the categories with fixed Ids 1 (Reach), 2 (Structure) and 3
                    // (ArealNonStructural). Changing a seeded value in the model makes the next
                    // migration update that row, and removing one makes it delete the row. Rows in
                    // other tables that store these Ids are not updated along with them.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Reach BMP",
                            Name = "Reach",
                            SortOrder = 1
                        },
                        new
                        {
                            Id = 2,
                            Description = "Structural BMP",
                            Name = "Structure",
                            SortOrder = 2
                        },
                        new
                        {
                            Id = 3,
                            Description = "Areal non-structural BMP",
                            Name = "ArealNonStructural",
                            SortOrder = 3
                        });
                });

            // Ties a BMP type to a location within a scenario through three integer columns and
            // nothing else. The two fraction tables point back here through their BmpLocationId
            // columns. None of these links is declared, so the database accepts any integers,
            // including values that match no row.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.BMP.BmpLocation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    // BmpTypeId holds a BmpType Id by value only. The seeded types span 1 to 41,
                    // so a value outside that range is stored without complaint and simply matches
                    // no seeded type.
                    b.Property<int>("BmpTypeId")
                        .HasColumnType("INTEGER");

                    // LocationId is a non-nullable int, so an entity saved without setting it
                    // stores 0. Every seeded lookup in this model starts its Ids at 1.
                    b.Property<int>("LocationId")
                        .HasColumnType("INTEGER");

                    // ScenarioId is matched against Scenario rows by value. Nothing prevents the
                    // same BMP type and location from being stored under one scenario more than
                    // once.
                    b.Property<int>("ScenarioId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("BmpLocation");
                });

            // Lookup of forty-one BMP types, each placed in a category through BmpCategoryTypeId.
            // The seeds put 8 types under Reach (1), 10 under Structure (2) and 23 under
            // ArealNonStructural (3). For example, Id 41, named WASCoB, has BmpCategoryTypeId 2
            // and so falls under Structure, while Id 40 has 1 and falls under Reach.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.BMP.BmpType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    // BmpCategoryTypeId is a plain non-nullable int with no declared relationship.
                    // Only the seed values below keep it within the seeded category Ids 1 to 3.
                    b.Property<int>("BmpCategoryTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("BmpType");

                    // Ids run without gaps from 1 to 41, and SortOrder equals Id on every row, so
                    // sorting by either gives the same order. Ids are not grouped by category: the
                    // Reach types sit at 1 to 4, 6, 9, 28 and 40. A category's types must
                    // therefore be selected by BmpCategoryTypeId, never by an Id range. Row 41 is
                    // the only one whose Name differs from its Description.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            BmpCategoryTypeId = 1,
                            Description = "Point source",
                            Name = "Point source",
                            SortOrder = 1
                        },
                        new
                        {
                            Id = 2,
                            BmpCategoryTypeId = 1,
                            Description = "Stream flow diversion",
                            Name = "Stream flow diversion",
                            SortOrder = 2
                        },
                        new
                        {
                            Id = 3,
                            BmpCategoryTypeId = 1,
                            Description = "Reservoir",
                            Name = "Reservoir",
                            SortOrder = 3
                        },
                        new
                        {
                            Id = 4,
                            BmpCategoryTypeId = 1,
                            Description = "Riparian wetland",
                            Name = "Riparian wetland",
                            SortOrder = 4
                        },
                        new
                        {
                            Id = 5,
                            BmpCategoryTypeId = 2,
                            Description = "Riparian buffer",
                            Name = "Riparian buffer",
                            SortOrder = 5
                        },
                        new
                        {
                            Id = 6,
                            BmpCategoryTypeId = 1,
                            Description = "Grass waterway",
                            Name = "Grass waterway",
                            SortOrder = 6
                        },
                        new
                        {
                            Id = 7,
                            BmpCategoryTypeId = 2,
                            Description = "Vegetation filter strip",
                            Name = "Vegetation filter strip",
                            SortOrder = 7
                        },
                        new
                        {
                            Id = 8,
                            BmpCategoryTypeId = 2,
                            Description = "Pond",
                            Name = "Pond",
                            SortOrder = 8
                        },
                        new
                        {
                            Id = 9,
                            BmpCategoryTypeId = 1,
                            Description = "Isolated wetland",
                            Name = "Isolated wetland",
                            SortOrder = 9
                        },
                        new
                        {
                            Id = 10,
                            BmpCategoryTypeId = 2,
                            Description = "Terrace",
                            Name = "Terrace",
                            SortOrder = 10
                        },
                        new
                        {
                            Id = 11,
                            BmpCategoryTypeId = 2,
                            Description = "Overland flow diversion",
                            Name = "Overland flow diversion",
                            SortOrder = 11
                        },
                        new
                        {
                            Id = 12,
                            BmpCategoryTypeId = 3,
                            Description = "Crop management",
                            Name = "Crop management",
                            SortOrder = 12
                        },
                        new
                        {
                            Id = 13,
                            BmpCategoryTypeId = 3,
                            Description = "Residual management",
                            Name = "Residual management",
                            SortOrder = 13
                        },
                        new
                        {
                            Id = 14,
                            BmpCategoryTypeId = 3,
                            Description = "Tillage management",
                            Name = "Tillage management",
                            SortOrder = 14
                        },
                        new
                        {
                            Id = 15,
                            BmpCategoryTypeId = 3,
                            Description = "Fertilizer management",
                            Name = "Fertilizer management",
                            SortOrder = 15
                        },
                        new
                        {
                            Id = 16,
                            BmpCategoryTypeId = 3,
                            Description = "Grazing management",
                            Name = "Grazing management",
                            SortOrder = 16
                        },
                        new
                        {
                            Id = 17,
                            BmpCategoryTypeId = 3,
                            Description = "Pesticide management",
                            Name = "Pesticide management",
                            SortOrder = 17
                        },
                        new
                        {
                            Id = 18,
                            BmpCategoryTypeId = 3,
                            Description = "Irrigation management",
                            Name = "Irrigation management",
                            SortOrder = 18
                        },
                        new
                        {
                            Id = 19,
                            BmpCategoryTypeId = 2,
                            Description = "Tile drain management",
                            Name = "Tile drain management",
                            SortOrder = 19
                        },
                        new
                        {
                            Id = 20,
                            BmpCategoryTypeId = 2,
                            Description = "Urban management",
                            Name = "Urban management",
                            SortOrder = 20
                        },
                        new
                        {
                            Id = 21,
                            BmpCategoryTypeId = 3,
                            Description = "Manure incorporation with 48h",
                            Name = "Manure incorporation with 48h",
                            SortOrder = 21
                        },
                        new
                        {
                            Id = 22,
                            BmpCategoryTypeId = 3,
                            Description = "Manure application setback",
                            Name = "Manure application setback",
                            SortOrder = 22
                        },
                        new
                        {
                            Id = 23,
                            BmpCategoryTypeId = 3,
                            Description = "No application on snow",
                            Name = "No application on snow",
                            SortOrder = 23
                        },
                        new
                        {
                            Id = 24,
                            BmpCategoryTypeId = 3,
                            Description = "Spring application rather than fall application",
                            Name = "Spring application rather than fall application",
                            SortOrder = 24
                        },
                        new
                        {
                            Id = 25,
                            BmpCategoryTypeId = 3,
                            Description = "Application based on soil nitrogen limit",
                            Name = "Application based on soil nitrogen limit",
                            SortOrder = 25
                        },
                        new
                        {
                            Id = 26,
                            BmpCategoryTypeId = 3,
                            Description = "Application based on soil phosphorous limit",
                            Name = "Application based on soil phosphorous limit",
                            SortOrder = 26
                        },
                        new
                        {
                            Id = 27,
                            BmpCategoryTypeId = 3,
                            Description = "Manure storage capacity and design",
                            Name = "Manure storage capacity and design",
                            SortOrder = 27
                        },
                        new
                        {
                            Id = 28,
                            BmpCategoryTypeId = 1,
                            Description = "Manure catch basin/impondment",
                            Name = "Manure catch basin/impondment",
                            SortOrder = 28
                        },
                        new
                        {
                            Id = 29,
                            BmpCategoryTypeId = 3,
                            Description = "Manure feedlot",
                            Name = "Manure feedlot",
                            SortOrder = 29
                        },
                        new
                        {
                            Id = 30,
                            BmpCategoryTypeId = 3,
                            Description = "Marginal crop management",
                            Name = "Marginal crop management",
                            SortOrder = 30
                        },
                        new
                        {
                            Id = 31,
                            BmpCategoryTypeId = 3,
                            Description = "Marginal fertilizer management",
                            Name = "Marginal fertilizer management",
                            SortOrder = 31
                        },
                        new
                        {
                            Id = 32,
                            BmpCategoryTypeId = 3,
                            Description = "Marginal tillage management",
                            Name = "Marginal tillage management",
                            SortOrder = 32
                        },
                        new
                        {
                            Id = 33,
                            BmpCategoryTypeId = 3,
                            Description = "Wintering site management",
                            Name = "Wintering site management",
                            SortOrder = 33
                        },
                        new
                        {
                            Id = 34,
                            BmpCategoryTypeId = 3,
                            Description = "Pasture crop management",
                            Name = "Pasture crop management",
                            SortOrder = 34
                        },
                        new
                        {
                            Id = 35,
                            BmpCategoryTypeId = 3,
                            Description = "Pasture fertilizer management",
                            Name = "Pasture fertilizer management",
                            SortOrder = 35
                        },
                        new
                        {
                            Id = 36,
                            BmpCategoryTypeId = 3,
                            Description = "Pasture tillage management",
                            Name = "Pasture tillage management",
                            SortOrder = 36
                        },
                        new
                        {
                            Id = 37,
                            BmpCategoryTypeId = 3,
                            Description = "Pasture grazing management",
                            Name = "Pasture grazing management",
                            SortOrder = 37
                        },
                        new
                        {
                            Id = 38,
                            BmpCategoryTypeId = 2,
                            Description = "Dugout",
                            Name = "Dugout",
                            SortOrder = 38
                        },
                        new
                        {
                            Id = 39,
                            BmpCategoryTypeId = 2,
                            Description = "Off site watering",
                            Name = "Off site watering",
                            SortOrder = 39
                        },
                        new
                        {
                            Id = 40,
                            BmpCategoryTypeId = 1,
                            Description = "Managed access inluding fencing",
                            Name = "Managed access inluding fencing",
                            SortOrder = 40
                        },
                        new
                        {
                            Id = 41,
                            BmpCategoryTypeId = 2,
                            Description = "Water and sediment control basin",
                            Name = "WASCoB",
                            SortOrder = 41
                        });
                });

            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.BMP.Scenario", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    // IdOriginal is non-nullable but has no unique index. Two scenarios can share
                    // a value, so a query on it can return more than one row.
                    b.Property<int>("IdOriginal")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("Scenario");
                });

            // Stores a real Fraction for each pairing of a BMP location and a subarea. Its columns
            // are the same as UnitBmpSubareaFraction's, so the two kinds of fraction are told
            // apart only by table. The schema neither bounds Fraction nor makes the BmpLocationId
            // and SubareaId pair unique, so repeated pairs and values outside 0 to 1 can both be
            // stored.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.BMP.UnitBmpDrainageSubareaFraction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("BmpLocationId")
                        .HasColumnType("INTEGER");

                    // Fraction is a non-nullable double stored as REAL. Each row always carries a
                    // number, and 0 is stored when the property was never set.
                    b.Property<double>("Fraction")
                        .HasColumnType("REAL");

                    b.Property<int>("SubareaId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("UnitBmpDrainageSubareaFraction");
                });

            // Same shape as the drainage fraction table: BmpLocationId, SubareaId and a REAL
            // Fraction. Code writing to one table must pick it deliberately, since nothing in the
            // data says which kind a row holds.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.BMP.UnitBmpSubareaFraction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("BmpLocationId")
                        .HasColumnType("INTEGER");

                    b.Property<double>("Fraction")
                        .HasColumnType("REAL");

                    b.Property<int>("SubareaId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("UnitBmpSubareaFraction");
                });

            // Lookup of eight climate data types, each with a unit through UnitTypeId. Reading
            // those Ids against the UnitType seeds in this model: Precipitation and Potential ET
            // use 3 (Depth_mm, mm), both temperatures use 4 (oC), and relative humidity uses 10
            // (Unitless). Wind speed uses 18 (m/s), solar radiation 19 (MJ/m2/d) and wind
            // direction 20 (10 degree).
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Climate.ClimateDataType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    // UnitTypeId carries a UnitType Id by value only. Because both tables are
                    // seeded here, editing one seed set without the other silently changes the
                    // unit a climate data type reports.
                    b.Property<int>("UnitTypeId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("ClimateDataType");

                    // Seeds Ids 1 to 8 with SortOrder equal to Id. For the first three rows Name
                    // and Description differ; for instance, Name MaxTemperature goes with
                    // Description Maximum temperature. Code that finds a type by text must match
                    // consistently on one column.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Meter",
                            Name = "Precipitation",
                            SortOrder = 1,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 2,
                            Description = "Maximum temperature",
                            Name = "MaxTemperature",
                            SortOrder = 2,
                            UnitTypeId = 4
                        },
                        new
                        {
                            Id = 3,
                            Description = "Minimum temperature",
                            Name = "MinTemperature",
                            SortOrder = 3,
                            UnitTypeId = 4
                        },
                        new
                        {
                            Id = 4,
                            Description = "Relative humidity",
                            Name = "Relative humidity",
                            SortOrder = 4,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 5,
                            Description = "Solar radiation",
                            Name = "Solar radiation",
                            SortOrder = 5,
                            UnitTypeId = 19
                        },
                        new
                        {
                            Id = 6,
                            Description = "Wind speed",
                            Name = "Wind speed",
                            SortOrder = 6,
                            UnitTypeId = 18
                        },
                        new
                        {
                            Id = 7,
                            Description = "Wind direction",
                            Name = "Wind direction",
                            SortOrder = 7,
                            UnitTypeId = 20
                        },
                        new
                        {
                            Id = 8,
                            Description = "Potential ET",
                            Name = "Potential ET",
                            SortOrder = 8,
                            UnitTypeId = 3
                        });
                });

            // Stores one real Value for each generator parameter type and Month. The table has no
            // station or subarea column, so its rows are told apart only by parameter type and
            // month.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Climate.ClimateGeneratorParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("ClimateGeneratorParameterTypeId")
                        .HasColumnType("INTEGER");

                    // Month is a plain non-nullable int with no check constraint. Any integer is
                    // accepted, so keeping it within a calendar range is up to the code that
                    // writes the rows.
                    b.Property<int>("Month")
                        .HasColumnType("INTEGER");

                    // Value takes its unit from the parameter type. All three seeded types use
                    // UnitTypeId 3, which the UnitType seeds map to Depth_mm (mm).
                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("ClimateGeneratorParameter");
                });

            // Lookup of three generator parameter types. Name and Description hold the same short
            // code on each row. ClimateGeneratorParameter rows refer to these Ids through
            // ClimateGeneratorParameterTypeId.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Climate.ClimateGeneratorParameterType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UnitTypeId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("ClimateGeneratorParameterType");

                    // Seeds Ids 1 to 3 with SortOrder equal to Id and UnitTypeId 3 on every row. A
                    // parameter type added later must choose its own unit Id from the UnitType
                    // seeds.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "PCPD",
                            Name = "PCPD",
                            SortOrder = 1,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 2,
                            Description = "PCPMM",
                            Name = "PCPMM",
                            SortOrder = 2,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 3,
                            Description = "RAINHHMX",
                            Name = "RAINHHMX",
                            SortOrder = 3,
                            UnitTypeId = 3
                        });
                });

            // Stores climate stations with a name, description, elevation and coordinates.
            // UnitClimateData and UnitClimateWeight point at stations through their
            // ClimateStationId columns. This table has no seed data, so station Ids come entirely
            // from inserted rows.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Climate.ClimateStation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    // Elevation, Lat and Long are non-nullable doubles stored as REAL. A station
                    // row always carries all three numbers, with 0 stored for any that were never
                    // set.
                    b.Property<double>("Elevation")
                        .HasColumnType("REAL");

                    b.Property<double>("Lat")
                        .HasColumnType("REAL");

                    b.Property<double>("Long")
                        .HasColumnType("REAL");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("ClimateStation");
                });

            // Holds one Value for each station, climate data type and Date. The unit of Value
            // follows from the data type through its seeded UnitTypeId. For example,
            // ClimateDataTypeId 6 (Wind speed) has UnitTypeId 18, so its values are in m/s.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Climate.UnitClimateData", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("ClimateDataTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ClimateStationId")
                        .HasColumnType("INTEGER");

                    // Date is a string stored as TEXT, not a date type, so sorting and range
                    // filters compare strings. They follow time order only if every row uses one
                    // fixed-width format with the most significant part first. The column also
                    // accepts null, since no IsRequired is set.
                    b.Property<string>("Date")
                        .HasColumnType("TEXT");

                    // Value is a non-nullable REAL. A missing reading cannot be stored as null and
                    // would have to be marked another way or left out as a row.
                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("UnitClimateData");
                });

            // Weights a station's contribution to a subarea for one climate data type. Nothing in
            // the schema makes the weights for one subarea and data type sum to a fixed total.
            // Nothing keeps the station, subarea and data type combination unique either.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Climate.UnitClimateWeight", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("ClimateDataTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("ClimateStationId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SubareaId")
                        .HasColumnType("INTEGER");

                    // Weight is a non-nullable double stored as REAL. No range is enforced, so
                    // negative values and values above 1 are both accepted.
                    b.Property<double>("Weight")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("UnitClimateWeight");
                });

            // Stores a value for each land use type, hydrologic soil group and land use parameter
            // type. The row carries its own LanduseParameterTypeId, so the column, not the entity
            // name, decides which parameter a row holds. Among the seeds, CurveNumber is type Id
            // 1, with UnitTypeId 10 (Unitless).
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Landuse.LanduseHydrologicSoilGroupCurveNumber", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    // HydrologicSoilGroupTypeId is matched by value against the four seeded
                    // groups, Ids 1 to 4 for Group A to Group D.
                    b.Property<int>("HydrologicSoilGroupTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("LanduseParameterTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("LanduseTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("LanduseHydrologicSoilGroupCurveNumber");
                });

            // Lookup of twenty-two land use parameter types, each with an aggregation type and a
            // unit. Every seeded row has AggregationTypeId 1, which the AggregationType seeds name
            // Weighted average, and none uses 2 (Dominant). Units trace to UnitType: RootDepth and
            // the interception and snow holding capacities use 3 (mm), HalfBuildDays uses 17
            // (Day), the three concentrations use 16 (mg/kg), SoilTemp10 uses 4 (oC), and the rest
            // use 10 (Unitless).
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Landuse.LanduseParameterType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    // AggregationTypeId is stored once per parameter type, not per value. Every
                    // stored value of a given parameter type therefore shares one aggregation
                    // rule.
                    b.Property<int>("AggregationTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UnitTypeId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("LanduseParameterType");

                    // Seeds Ids 1 to 22 with SortOrder equal to Id. Row 16 is the only one whose
                    // Description differs from its Name, which is MaxBuildUp. Every other row
                    // repeats its Name as Description.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            AggregationTypeId = 1,
                            Description = "CurveNumber",
                            Name = "CurveNumber",
                            SortOrder = 1,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 2,
                            AggregationTypeId = 1,
                            Description = "RootDepth",
                            Name = "RootDepth",
                            SortOrder = 2,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 3,
                            AggregationTypeId = 1,
                            Description = "Manning",
                            Name = "Manning",
                            SortOrder = 3,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 4,
                            AggregationTypeId = 1,
                            Description = "MaxInterceptionStorageCapacity",
                            Name = "MaxInterceptionStorageCapacity",
                            SortOrder = 4,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 5,
                            AggregationTypeId = 1,
                            Description = "MinInterceptionStorageCapacity",
                            Name = "MinInterceptionStorageCapacity",
                            SortOrder = 5,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 6,
                            AggregationTypeId = 1,
                            Description = "SnowHoldingCapacity",
                            Name = "SnowHoldingCapacity",
                            SortOrder = 6,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 7,
                            AggregationTypeId = 1,
                            Description = "USLE_C",
                            Name = "USLE_C",
                            SortOrder = 7,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 8,
                            AggregationTypeId = 1,
                            Description = "PotentialRunoffCoefficient",
                            Name = "PotentialRunoffCoefficient",
                            SortOrder = 8,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 9,
                            AggregationTypeId = 1,
                            Description = "DepressionStorageCapacity",
                            Name = "DepressionStorageCapacity",
                            SortOrder = 9,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 10,
                            AggregationTypeId = 1,
                            Description = "SlopeSoilTexture",
                            Name = "SlopeSoilTexture",
                            SortOrder = 10,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 11,
                            AggregationTypeId = 1,
                            Description = "PET_FR",
                            Name = "PET_FR",
                            SortOrder = 11,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 12,
                            AggregationTypeId = 1,
                            Description = "TotalImperviousFraction",
                            Name = "TotalImperviousFraction",
                            SortOrder = 12,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 13,
                            AggregationTypeId = 1,
                            Description = "ConnectedImperviousFraction",
                            Name = "ConnectedImperviousFraction",
                            SortOrder = 13,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 14,
                            AggregationTypeId = 1,
                            Description = "CurbLengthDensity",
                            Name = "CurbLengthDensity",
                            SortOrder = 14,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 15,
                            AggregationTypeId = 1,
                            Description = "WashOffCoefficient",
                            Name = "WashOffCoefficient",
                            SortOrder = 15,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 16,
                            AggregationTypeId = 1,
                            Description = "Maxinum amount of solids allowed to build up on impervious areas",
                            Name = "MaxBuildUp",
                            SortOrder = 16,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 17,
                            AggregationTypeId = 1,
                            Description = "HalfBuildDays",
                            Name = "HalfBuildDays",
                            SortOrder = 17,
                            UnitTypeId = 17
                        },
                        new
                        {
                            Id = 18,
                            AggregationTypeId = 1,
                            Description = "ConcentrationN",
                            Name = "ConcentrationN",
                            SortOrder = 18,
                            UnitTypeId = 16
                        },
                        new
                        {
                            Id = 19,
                            AggregationTypeId = 1,
                            Description = "ConcentrationP",
                            Name = "ConcentrationP",
                            SortOrder = 19,
                            UnitTypeId = 16
                        },
                        new
                        {
                            Id = 20,
                            AggregationTypeId = 1,
                            Description = "ConcentrationNO3",
                            Name = "ConcentrationNO3",
                            SortOrder = 20,
                            UnitTypeId = 16
                        },
                        new
                        {
                            Id = 21,
                            AggregationTypeId = 1,
                            Description = "UrbanCN2",
                            Name = "UrbanCN2",
                            SortOrder = 21,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 22,
                            AggregationTypeId = 1,
                            Description = "SoilTemp10",
                            Name = "SoilTemp10",
                            SortOrder = 22,
                            UnitTypeId = 4
                        });
                });

            // Stores a value for each land use type, soil texture type and land use parameter
            // type. Its columns match the curve number table except that SoilTextureTypeId stands
            // where that table has HydrologicSoilGroupTypeId. A lookup must use the soil dimension
            // of the table it reads.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Landuse.LanduseSoilStructureRunoffParameters", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("LanduseParameterTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("LanduseTypeId")
                        .HasColumnType("INTEGER");

                    // SoilTextureTypeId is matched by value against the twelve seeded textures,
                    // from Id 1 (Sand) to Id 12 (Clay). Nothing stops a value outside 1 to 12.
                    b.Property<int>("SoilTextureTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("LanduseSoilStructureRunoffParameters");
                });

            // Lookup of land use types with no seed data, so every row comes from inserts outside
            // this model. Land use Ids used by the parameter and area tables are valid only if
            // they match rows inserted here.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Landuse.LanduseType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    // IsAgricultural and IsTameGrass are int columns rather than bool, so any
                    // integer can be stored. Code that treats them as flags must decide how to
                    // read values other than 0 and 1.
                    b.Property<int>("IsAgricultural")
                        .HasColumnType("INTEGER");

                    b.Property<int>("IsTameGrass")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("LanduseType");
                });

            // Records the Area of each land use type inside a subarea. The schema does not make
            // the SubareaId and LanduseTypeId pair unique. It does not tie these areas to the Area
            // parameter held in UnitSubareaParameter either, so the two can disagree.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Landuse.SubareaLanduseTypes", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    // Area is a non-nullable REAL with no range check. A zero or negative area is
                    // accepted.
                    b.Property<double>("Area")
                        .HasColumnType("REAL");

                    b.Property<int>("LanduseTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SubareaId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("SubareaLanduseTypes");
                });

            // Holds one Value for each land use type and parameter type, with no soil column,
            // unlike the two land use tables above it. The unit follows the parameter type; for
            // example, LanduseParameterTypeId 2 (RootDepth) has UnitTypeId 3, so its values are in
            // mm.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Landuse.UnitLanduseParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("LanduseParameterTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("LanduseTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("UnitLanduseParameter");
                });

            // Lookup of four hydrologic soil groups, Group A to Group D as Ids 1 to 4, with
            // SortOrder equal to Id. SoilType and the curve number table refer to these Ids by
            // value.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Soil.HydrologicSoilGroupType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("HydrologicSoilGroupType");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Group A",
                            Name = "Group A",
                            SortOrder = 1
                        },
                        new
                        {
                            Id = 2,
                            Description = "Group B",
                            Name = "Group B",
                            SortOrder = 2
                        },
                        new
                        {
                            Id = 3,
                            Description = "Group C",
                            Name = "Group C",
                            SortOrder = 3
                        },
                        new
                        {
                            Id = 4,
                            Description = "Group D",
                            Name = "Group D",
                            SortOrder = 4
                        });
                });

            // Lookup of thirteen soil layer parameter types. Ids run from 1 to 12 and then jump to
            // 18 for InterflowScaleFactor, whose SortOrder is 13. Code must not assume that Id
            // equals SortOrder or that the Ids here are contiguous. Every row uses
            // AggregationTypeId 1 (Weighted average).
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Soil.SoilLayerParameterType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("AggregationTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    // Units trace to the UnitType seeds: KS uses 14 (mm/hr), Depth uses 3 (mm) and
                    // BulkDensity uses 15 (ton/m3). Sand, Clay and Silt use 11 (%), and the
                    // remaining seven rows use 10 (Unitless).
                    b.Property<int>("UnitTypeId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("SoilLayerParameterType");

                    // Seed Ids are fixed, so the row named InterflowScaleFactor must be looked up
                    // with Id 18, not 13. A new row given Id 13 would not collide with it, because
                    // Ids 13 to 17 are unused here.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            AggregationTypeId = 1,
                            Description = "Hydraulic conductivity",
                            Name = "KS",
                            SortOrder = 1,
                            UnitTypeId = 14
                        },
                        new
                        {
                            Id = 2,
                            AggregationTypeId = 1,
                            Description = "Depth",
                            Name = "Depth",
                            SortOrder = 2,
                            UnitTypeId = 3
                        },
                        new
                        {
                            Id = 3,
                            AggregationTypeId = 1,
                            Description = "Porosity",
                            Name = "Porosity",
                            SortOrder = 3,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 4,
                            AggregationTypeId = 1,
                            Description = "Field capacity",
                            Name = "FieldCapacity",
                            SortOrder = 4,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 5,
                            AggregationTypeId = 1,
                            Description = "Pore index",
                            Name = "PoreIndex",
                            SortOrder = 5,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 6,
                            AggregationTypeId = 1,
                            Description = "Residule moisture",
                            Name = "ResiduleMoisture",
                            SortOrder = 6,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 7,
                            AggregationTypeId = 1,
                            Description = "Wilting point",
                            Name = "WiltingPoint",
                            SortOrder = 7,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 8,
                            AggregationTypeId = 1,
                            Description = "Bulk density",
                            Name = "BulkDensity",
                            SortOrder = 8,
                            UnitTypeId = 15
                        },
                        new
                        {
                            Id = 9,
                            AggregationTypeId = 1,
                            Description = "Sand",
                            Name = "Sand",
                            SortOrder = 9,
                            UnitTypeId = 11
                        },
                        new
                        {
                            Id = 10,
                            AggregationTypeId = 1,
                            Description = "Clay",
                            Name = "Clay",
                            SortOrder = 10,
                            UnitTypeId = 11
                        },
                        new
                        {
                            Id = 11,
                            AggregationTypeId = 1,
                            Description = "Silt",
                            Name = "Silt",
                            SortOrder = 11,
                            UnitTypeId = 11
                        },
                        new
                        {
                            Id = 12,
                            AggregationTypeId = 1,
                            Description = "USLE_K",
                            Name = "USLE_K",
                            SortOrder = 12,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 18,
                            AggregationTypeId = 1,
                            Description = "Interflow scale factor",
                            Name = "InterflowScaleFactor",
                            SortOrder = 13,
                            UnitTypeId = 10
                        });
                });

            // Lookup of soil layers with no unit or aggregation column. UnitSoilParameter rows
            // pick a layer through SoilLayerTypeId.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Soil.SoilLayerType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("SoilLayerType");

                    // Seeds Layer 0 to Layer 2 as Ids 1 to 3, so each Id is one more than the
                    // number in its name. Code that maps a zero-based layer index to a row must
                    // add 1; for example, index 2 becomes Id 3.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Layer 0",
                            Name = "Layer 0",
                            SortOrder = 1
                        },
                        new
                        {
                            Id = 2,
                            Description = "Layer 1",
                            Name = "Layer 1",
                            SortOrder = 2
                        },
                        new
                        {
                            Id = 3,
                            Description = "Layer 2",
                            Name = "Layer 2",
                            SortOrder = 3
                        });
                });

            // Lookup of soil textures referenced by SoilType and by the runoff parameter table.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Soil.SoilTextureType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("SoilTextureType");

                    // Seeds twelve textures as Ids 1 to 12, with SortOrder equal to Id and Name
                    // equal to Description on every row.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Sand",
                            Name = "Sand",
                            SortOrder = 1
                        },
                        new
                        {
                            Id = 2,
                            Description = "Loamy sand",
                            Name = "Loamy sand",
                            SortOrder = 2
                        },
                        new
                        {
                            Id = 3,
                            Description = "Sandy loam",
                            Name = "Sandy loam",
                            SortOrder = 3
                        },
                        new
                        {
                            Id = 4,
                            Description = "Silt loam",
                            Name = "Silt loam",
                            SortOrder = 4
                        },
                        new
                        {
                            Id = 5,
                            Description = "Silt",
                            Name = "Silt",
                            SortOrder = 5
                        },
                        new
                        {
                            Id = 6,
                            Description = "Loam",
                            Name = "Loam",
                            SortOrder = 6
                        },
                        new
                        {
                            Id = 7,
                            Description = "Sandy clay loam",
                            Name = "Sandy clay loam",
                            SortOrder = 7
                        },
                        new
                        {
                            Id = 8,
                            Description = "Silt clay loam",
                            Name = "Silt clay loam",
                            SortOrder = 8
                        },
                        new
                        {
                            Id = 9,
                            Description = "Clay loam",
                            Name = "Clay loam",
                            SortOrder = 9
                        },
                        new
                        {
                            Id = 10,
                            Description = "Sandy clay",
                            Name = "Sandy clay",
                            SortOrder = 10
                        },
                        new
                        {
                            Id = 11,
                            Description = "Silt clay",
                            Name = "Silt clay",
                            SortOrder = 11
                        },
                        new
                        {
                            Id = 12,
                            Description = "Clay",
                            Name = "Clay",
                            SortOrder = 12
                        });
                });

            // Describes each soil by a hydrologic soil group and a texture, both stored as int Ids
            // with no declared relationship. This table has no seeds. Its rows match the
            // HydrologicSoilGroupType Ids 1 to 4 and the SoilTextureType Ids 1 to 12 only through
            // the values written into them.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Soil.SoilType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    // A non-nullable int, so a soil saved without a group stores 0, which matches
                    // none of the seeded groups.
                    b.Property<int>("HydrologicSoilGroupTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SoilTextureTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("SoilType");
                });

            // Records the Area of each soil type inside a subarea, in the same shape as the land
            // use area table. The SubareaId and SoilTypeId pair is not unique, and Area is not
            // bounded.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Soil.SubareaSoilTypes", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<double>("Area")
                        .HasColumnType("REAL");

                    b.Property<int>("SoilTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SubareaId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("SubareaSoilTypes");
                });

            // Holds one Value for each soil type, soil layer and soil layer parameter type.
            // Covering every seeded layer and parameter type for one soil therefore takes 3 × 13 =
            // 39 rows. The unit follows the parameter type; for example, SoilLayerParameterTypeId
            // 1 (KS) has UnitTypeId 14, so its values are in mm/hr.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Soil.UnitSoilParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("SoilLayerParameterTypeId")
                        .HasColumnType("INTEGER");

                    // SoilLayerTypeId is matched by value to the seeded layers 1 to 3. A
                    // zero-based layer number stored here would point at the wrong layer or at
                    // none.
                    b.Property<int>("SoilLayerTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SoilTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("UnitSoilParameter");
                });

            // Central unit lookup. Every UnitTypeId in the other seeded tables of this model falls
            // within its Ids 1 to 23. Changing what a row means changes the unit of every
            // parameter type that cites it. Altering Id 10 (Unitless), for instance, would affect
            // most land use, soil layer and reach parameter types, because they use it.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Unit.UnitType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    // UnitSymbol is free text and may be null. Some seeded symbols contain spaces
                    // or characters such as a slash or caret, so code that prints or parses them
                    // should not assume a single token.
                    b.Property<string>("UnitSymbol")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("UnitType");

                    // Seeds Ids 1 to 23 with SortOrder equal to Id. Name and UnitSymbol differ on
                    // many rows; Id 3, for example, has Name Depth_mm and symbol mm. Code should
                    // read the column it needs rather than treat them as interchangeable.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Meter",
                            Name = "Meter",
                            SortOrder = 1,
                            UnitSymbol = "m"
                        },
                        new
                        {
                            Id = 2,
                            Description = "Area in hectare",
                            Name = "Area_ha",
                            SortOrder = 2,
                            UnitSymbol = "ha"
                        },
                        new
                        {
                            Id = 3,
                            Description = "Depth in mm",
                            Name = "Depth_mm",
                            SortOrder = 3,
                            UnitSymbol = "mm"
                        },
                        new
                        {
                            Id = 4,
                            Description = "Temperature",
                            Name = "Temperature",
                            SortOrder = 4,
                            UnitSymbol = "oC"
                        },
                        new
                        {
                            Id = 5,
                            Description = "Flow in cubic meter per second",
                            Name = "Flow_cms",
                            SortOrder = 5,
                            UnitSymbol = "m3/s"
                        },
                        new
                        {
                            Id = 6,
                            Description = "Yield in kg",
                            Name = "Yield_kg",
                            SortOrder = 6,
                            UnitSymbol = "kg"
                        },
                        new
                        {
                            Id = 7,
                            Description = "Yield in ton",
                            Name = "Yield_ton",
                            SortOrder = 7,
                            UnitSymbol = "ton"
                        },
                        new
                        {
                            Id = 8,
                            Description = "Cost",
                            Name = "Cost",
                            SortOrder = 8,
                            UnitSymbol = "$"
                        },
                        new
                        {
                            Id = 9,
                            Description = "Volume in m3",
                            Name = "Volume_m3",
                            SortOrder = 9,
                            UnitSymbol = "m3"
                        },
                        new
                        {
                            Id = 10,
                            Description = "Unitless",
                            Name = "Unitless",
                            SortOrder = 10,
                            UnitSymbol = "-"
                        },
                        new
                        {
                            Id = 11,
                            Description = "Percentage",
                            Name = "Percentage",
                            SortOrder = 11,
                            UnitSymbol = "%"
                        },
                        new
                        {
                            Id = 12,
                            Description = "Yield in kg per ha",
                            Name = "Yield_kg_per_ha",
                            SortOrder = 12,
                            UnitSymbol = "kg/ha"
                        },
                        new
                        {
                            Id = 13,
                            Description = "Yield in ton per ha",
                            Name = "Yield_ton_per_ha",
                            SortOrder = 13,
                            UnitSymbol = "ton/ha"
                        },
                        new
                        {
                            Id = 14,
                            Description = "Depth in mm per hour",
                            Name = "Depth_mm_per_hr",
                            SortOrder = 14,
                            UnitSymbol = "mm/hr"
                        },
                        new
                        {
                            Id = 15,
                            Description = "Density in ton per m3",
                            Name = "Density_ton_per_m3",
                            SortOrder = 15,
                            UnitSymbol = "ton/m3"
                        },
                        new
                        {
                            Id = 16,
                            Description = "Concentration in mg/kg",
                            Name = "Concentration_ppm",
                            SortOrder = 16,
                            UnitSymbol = "mg/kg"
                        },
                        new
                        {
                            Id = 17,
                            Description = "Day",
                            Name = "Day",
                            SortOrder = 17,
                            UnitSymbol = "Day"
                        },
                        new
                        {
                            Id = 18,
                            Description = "Velosity",
                            Name = "Velosity",
                            SortOrder = 18,
                            UnitSymbol = "m/s"
                        },
                        new
                        {
                            Id = 19,
                            Description = "Solar radiation",
                            Name = "Solar radiation",
                            SortOrder = 19,
                            UnitSymbol = "MJ/m2/d"
                        },
                        new
                        {
                            Id = 20,
                            Description = "Directon",
                            Name = "Direction",
                            SortOrder = 20,
                            UnitSymbol = "10 degree"
                        },
                        new
                        {
                            Id = 21,
                            Description = "Kilometer",
                            Name = "Kilometer",
                            SortOrder = 21,
                            UnitSymbol = "km"
                        },
                        new
                        {
                            Id = 22,
                            Description = "Second",
                            Name = "Second",
                            SortOrder = 22,
                            UnitSymbol = "s"
                        },
                        new
                        {
                            Id = 23,
                            Description = "Second squared",
                            Name = "Second^2",
                            SortOrder = 23,
                            UnitSymbol = "s^2"
                        });
                });

            // Lookup of two aggregation rules. Land use and soil layer parameter types point here
            // through AggregationTypeId, and every one of their seeded rows uses Id 1.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Utility.AggregationType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("AggregationType");

                    // Seeds Weighted average as Id 1 and Dominant as Id 2, with SortOrder equal to
                    // Id. No seeded row elsewhere in this model refers to Id 2.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Weighted average",
                            Name = "Weighted average",
                            SortOrder = 1
                        },
                        new
                        {
                            Id = 2,
                            Description = "Dominant",
                            Name = "Dominant",
                            SortOrder = 2
                        });
                });

            // Holds only an Id column. Subarea rows are grouped under a field by storing this Id
            // in their FieldId column.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.Field", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.HasKey("Id");

                    b.ToTable("Field");
                });

            // Stores directed pairs, one UpStreamId and one DownStreamId per row. No uniqueness
            // rule applies, so the same id can appear as UpStreamId in several rows, and a
            // downstream walk that expects one successor must handle more. A chain from 3 to 2 and
            // from 2 to 1 takes two rows to reach 1 from 3.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.ReachLookup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("DownStreamId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UpStreamId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("ReachLookup");
                });

            // Lookup of thirty-three reach parameter types. Length, Width, Depth and the three
            // elevations use UnitTypeId 1 (m), and the three slopes use 11 (%). Velocity uses 18
            // (m/s), ContributionArea uses 2 (ha), MinDischarge uses 5 (m3/s), and the rest use 10
            // (Unitless).
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.ReachParameterType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UnitTypeId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("ReachParameterType");

                    // Seeds Ids 1 to 33 with SortOrder equal to Id and Name equal to Description.
                    // ReceiveReachId (16) is a parameter type, so its value passes through the
                    // double Value column of UnitReachParameter. Readers must turn it back into an
                    // integer to use it as an id.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Length",
                            Name = "Length",
                            SortOrder = 1,
                            UnitTypeId = 1
                        },
                        new
                        {
                            Id = 2,
                            Description = "Width",
                            Name = "Width",
                            SortOrder = 2,
                            UnitTypeId = 1
                        },
                        new
                        {
                            Id = 3,
                            Description = "MainSideSlope",
                            Name = "MainSideSlope",
                            SortOrder = 3,
                            UnitTypeId = 11
                        },
                        new
                        {
                            Id = 4,
                            Description = "FloodplainSideSlope",
                            Name = "FloodplainSideSlope",
                            SortOrder = 4,
                            UnitTypeId = 11
                        },
                        new
                        {
                            Id = 5,
                            Description = "WRatio",
                            Name = "WRatio",
                            SortOrder = 5,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 6,
                            Description = "Depth",
                            Name = "Depth",
                            SortOrder = 6,
                            UnitTypeId = 1
                        },
                        new
                        {
                            Id = 7,
                            Description = "Slope",
                            Name = "Slope",
                            SortOrder = 7,
                            UnitTypeId = 11
                        },
                        new
                        {
                            Id = 8,
                            Description = "Order",
                            Name = "Order",
                            SortOrder = 8,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 9,
                            Description = "Manning",
                            Name = "Manning",
                            SortOrder = 9,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 10,
                            Description = "Velocity",
                            Name = "Velocity",
                            SortOrder = 10,
                            UnitTypeId = 18
                        },
                        new
                        {
                            Id = 11,
                            Description = "T0",
                            Name = "T0",
                            SortOrder = 11,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 12,
                            Description = "D0",
                            Name = "D0",
                            SortOrder = 12,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 13,
                            Description = "MaxElevation",
                            Name = "MaxElevation",
                            SortOrder = 13,
                            UnitTypeId = 1
                        },
                        new
                        {
                            Id = 14,
                            Description = "MinElevation",
                            Name = "MinElevation",
                            SortOrder = 14,
                            UnitTypeId = 1
                        },
                        new
                        {
                            Id = 15,
                            Description = "AveElevation",
                            Name = "AveElevation",
                            SortOrder = 15,
                            UnitTypeId = 1
                        },
                        new
                        {
                            Id = 16,
                            Description = "ReceiveReachId",
                            Name = "ReceiveReachId",
                            SortOrder = 16,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 17,
                            Description = "ContributionArea",
                            Name = "ContributionArea",
                            SortOrder = 17,
                            UnitTypeId = 2
                        },
                        new
                        {
                            Id = 18,
                            Description = "ErodibilityFactor",
                            Name = "ErodibilityFactor",
                            SortOrder = 18,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 19,
                            Description = "CoverFactor",
                            Name = "CoverFactor",
                            SortOrder = 19,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 20,
                            Description = "bc1",
                            Name = "bc1",
                            SortOrder = 20,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 21,
                            Description = "bc2",
                            Name = "bc2",
                            SortOrder = 21,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 22,
                            Description = "bc3",
                            Name = "bc3",
                            SortOrder = 22,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 23,
                            Description = "bc4",
                            Name = "bc4",
                            SortOrder = 23,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 24,
                            Description = "rk1",
                            Name = "rk1",
                            SortOrder = 24,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 25,
                            Description = "rk2",
                            Name = "rk2",
                            SortOrder = 25,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 26,
                            Description = "rk3",
                            Name = "rk3",
                            SortOrder = 26,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 27,
                            Description = "rk4",
                            Name = "rk4",
                            SortOrder = 27,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 28,
                            Description = "rs1",
                            Name = "rs1",
                            SortOrder = 28,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 29,
                            Description = "rs2",
                            Name = "rs2",
                            SortOrder = 29,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 30,
                            Description = "rs3",
                            Name = "rs3",
                            SortOrder = 30,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 31,
                            Description = "rs4",
                            Name = "rs4",
                            SortOrder = 31,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 32,
                            Description = "rs5",
                            Name = "rs5",
                            SortOrder = 32,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 33,
                            Description = "MinDischarge",
                            Name = "MinDischarge",
                            SortOrder = 33,
                            UnitTypeId = 5
                        });
                });

            // Places each subarea in one field and one subbasin through two int columns. Both are
            // non-nullable, so a subarea cannot be stored without them, although 0 is accepted.
            // Many other tables refer to subareas through their SubareaId columns.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.Subarea", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("FieldId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SubbasinId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("Subarea");
                });

            // Lookup of eighteen subarea parameter types. Area uses UnitTypeId 2 (ha), Slope uses
            // 11 (%), and DEM and LateralWidth use 1 (m). DistanceToOutlet uses 21 (km), the three
            // travel time averages use 22 (s) and the three travel time standard deviations use 23
            // (s^2). The rest use 10 (Unitless).
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.SubareaParameterType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("INTEGER");

                    b.Property<int>("UnitTypeId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("SubareaParameterType");

                    // Seeds Ids 1 to 18 with SortOrder equal to Id. Row 4 has Name DEM but
                    // Description Elevation, so the two columns are not interchangeable. The
                    // travel time rows come in pairs, average then standard deviation, for the 2,
                    // 10 and 100 yr spans named in their descriptions, at Ids 11 to 16.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Description = "Area",
                            Name = "Area",
                            SortOrder = 1,
                            UnitTypeId = 2
                        },
                        new
                        {
                            Id = 2,
                            Description = "Slope",
                            Name = "Slope",
                            SortOrder = 2,
                            UnitTypeId = 11
                        },
                        new
                        {
                            Id = 3,
                            Description = "Manning",
                            Name = "Manning",
                            SortOrder = 3,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 4,
                            Description = "Elevation",
                            Name = "DEM",
                            SortOrder = 4,
                            UnitTypeId = 1
                        },
                        new
                        {
                            Id = 5,
                            Description = "Order",
                            Name = "Order",
                            SortOrder = 5,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 6,
                            Description = "DistanceToOutlet",
                            Name = "DistanceToOutlet",
                            SortOrder = 6,
                            UnitTypeId = 21
                        },
                        new
                        {
                            Id = 7,
                            Description = "USLE_P",
                            Name = "USLE_P",
                            SortOrder = 7,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 8,
                            Description = "MoistureInitial",
                            Name = "MoistureInitial",
                            SortOrder = 8,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 9,
                            Description = "WetlandFraction",
                            Name = "WetlandFraction",
                            SortOrder = 9,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 10,
                            Description = "FlowAccumulationAverage",
                            Name = "FlowAccumulationAverage",
                            SortOrder = 10,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 11,
                            Description = "TravelTimeAverage for 2 yr",
                            Name = "TravelTimeAverage2",
                            SortOrder = 11,
                            UnitTypeId = 22
                        },
                        new
                        {
                            Id = 12,
                            Description = "TravelTimeStd for 2 yr",
                            Name = "TravelTimeStd2",
                            SortOrder = 12,
                            UnitTypeId = 23
                        },
                        new
                        {
                            Id = 13,
                            Description = "TravelTimeAverage for 10 yr",
                            Name = "TravelTimeAverage10",
                            SortOrder = 13,
                            UnitTypeId = 22
                        },
                        new
                        {
                            Id = 14,
                            Description = "TravelTimeStd for 10 yr",
                            Name = "TravelTimeStd10",
                            SortOrder = 14,
                            UnitTypeId = 23
                        },
                        new
                        {
                            Id = 15,
                            Description = "TravelTimeAverage for 100 yr",
                            Name = "TravelTimeAverage100",
                            SortOrder = 15,
                            UnitTypeId = 22
                        },
                        new
                        {
                            Id = 16,
                            Description = "TravelTimeStd for 100 yr",
                            Name = "TravelTimeStd100",
                            SortOrder = 16,
                            UnitTypeId = 23
                        },
                        new
                        {
                            Id = 17,
                            Description = "TopographyWeight",
                            Name = "TopographyWeight",
                            SortOrder = 17,
                            UnitTypeId = 10
                        },
                        new
                        {
                            Id = 18,
                            Description = "LateralWidth",
                            Name = "LateralWidth",
                            SortOrder = 18,
                            UnitTypeId = 1
                        });
                });

            // Holds only an Id column. Subarea rows and UnitReachParameter rows both refer to it
            // through SubbasinId, so reach parameters are stored per subbasin.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.Subbasin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.HasKey("Id");

                    b.ToTable("Subbasin");
                });

            // Holds one Value for each subbasin and reach parameter type. For example,
            // ReachParameterTypeId 33 (MinDischarge) has UnitTypeId 5, so its values are in m3/s.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.UnitReachParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("ReachParameterTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SubbasinId")
                        .HasColumnType("INTEGER");

                    // Value is a non-nullable REAL whatever the parameter type. An id-like
                    // parameter such as ReceiveReachId is stored here as a double too.
                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("UnitReachParameter");
                });

            // Holds one Value for each subarea and subarea parameter type. For example,
            // SubareaParameterTypeId 6 (DistanceToOutlet) has UnitTypeId 21, so its values are in
            // km. No uniqueness rule stops two rows for the same subarea and type, so a reader
            // expecting one value must decide which row to use.
            modelBuilder.Entity("ImwebsSubarea.Input.DBModel.Model.Watershed.UnitSubareaParameter", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasColumnName("Id")
                        .HasColumnOrder(1);

                    b.Property<int>("SubareaId")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SubareaParameterTypeId")
                        .HasColumnType("INTEGER");

                    // Value is a non-nullable REAL. A parameter a subarea lacks cannot be stored
                    // as null and must be left out as a row instead.
                    b.Property<double>("Value")
                        .HasColumnType("REAL");

                    b.HasKey("Id");

                    b.ToTable("UnitSubareaParameter");
                });
#pragma warning restore 612, 618
        }
    }
}
