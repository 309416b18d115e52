/*
 * Defines the Entity Framework Core database context for the subarea input model: it exposes the
 * soil, land use, watershed, climate, BMP and unit tables and fills the lookup tables with fixed
 * seed rows. When the model is built, OnModelCreating first renames every table to its entity's
 * bare class name and then calls AddSeedData, which runs one seeding method per domain. Seed rows
 * are linked by integer Ids: most parameter types point at UnitType Ids, soil and land use
 * parameters also point at AggregationType Ids, and BMP types point at BMP category Ids. Two
 * ExecuteProcedure overloads run raw SQL text, either returning the affected-row count or mapping
 * each result row onto a new object by column name.
 */
using ImwebsSubarea.Input.DBModel.Model.BMP;
using ImwebsSubarea.Input.DBModel.Model.Climate;
using ImwebsSubarea.Input.DBModel.Model.Landuse;
using ImwebsSubarea.Input.DBModel.Model.Soil;
using ImwebsSubarea.Input.DBModel.Model.Unit;
using ImwebsSubarea.Input.DBModel.Model.Utility;
using ImwebsSubarea.Input.DBModel.Model.Watershed;
using Microsoft.EntityFrameworkCore;

namespace ImwebsSubarea.Input.DBModel;

/// <summary>
/// Data context registered with injected options; it holds no connection settings of its own, so
/// the provider and connection string come entirely from the options passed in.
/// </summary>
public class ImwebsSubareaContext : DbContext
{
    /// <summary>
    /// Passes the options straight to DbContext, so the configuration chosen by the caller
    /// (provider, connection string, logging) applies to every query and to the raw SQL helpers
    /// below.
    /// </summary>
    public ImwebsSubareaContext(DbContextOptions<ImwebsSubareaContext> options) : base(options)
    { }

    /// <summary>
    /// Runs once per model build, before the context is first used or while migrations are created,
    /// so the table names and seed rows set here become part of the model and of any generated
    /// migration.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Lets the base DbContext apply its own conventions first, so the table renaming below
        // overrides the default names instead of being replaced by them.
        base.OnModelCreating(builder);

        // Set table names based on model name for all entities
        foreach (var entityType in builder.Model.GetEntityTypes())
        {
            // Keeps only the text after the last dot of the entity's full type name, so an entity
            // type named ImwebsSubarea.Input.DBModel.Model.Soil.SoilType maps to table SoilType
            // rather than to the DbSet property name SoilTypes. Two entity classes with the same
            // simple name in different namespaces would therefore map to the same table name.
            entityType.SetTableName(entityType.Name.Split('.').Last());
        }

        // Seeding is set up after renaming, so the seed rows end up in the renamed tables in any
        // migration built from this model.
        AddSeedData(builder);
    }

    /// <summary>
    /// Sends the SQL text to the database exactly as given, with no parameters, and returns the row
    /// count reported by the provider; any text value built into the string must already be
    /// formatted for SQL by the caller.
    /// </summary>
    public int ExecuteProcedure(string sqlQuery)
    {
        return Database.ExecuteSqlRaw(sqlQuery);
    }

    /// <summary>
    /// Runs a query and builds one new T per result row, copying each column into the public
    /// writable instance property with the same name, ignoring case. T needs a public parameterless
    /// constructor, because Activator.CreateInstance is used to build each row. A query that
    /// returns no rows gives an empty list, not null.
    /// </summary>
    public List<T> ExecuteProcedure<T>(string sqlQuery)
    {
        // Collects the mapped rows; it is returned even when the reader yields nothing.
        var instanceList = new List<T>();

        // Builds the command on the context's own DbConnection so it uses the same database as the
        // rest of the context; the using block disposes only the command, while the connection
        // stays owned by the context.
        using (var command = Database.GetDbConnection().CreateCommand())
        {
            command.CommandText = sqlQuery;

            // A command made directly from the DbConnection does not open it by itself, so the
            // connection is opened here before ExecuteReader; the matching close is in the finally
            // block.
            Database.OpenConnection();

            try
            {
                // The reader is disposed before the finally block runs, so it is released before
                // the connection is closed.
                using (var result = command.ExecuteReader())
                {
                    // The schema table has one row per result column, in column order, so schema
                    // row i describes the same column as result[i] below; its first field holds
                    // the column name.
                    var schemaTable = result.GetSchemaTable();

                    // Each Read call moves to the next row and returns false once the rows run
                    // out, ending the loop.
                    while (result.Read())
                    {
                        // A fresh instance per row, so rows never share state; properties with no
                        // matching column keep whatever value the constructor gave them.
                        var instance = (T)Activator.CreateInstance(typeof(T));

                        // Walks every column of the current row by ordinal, using the schema row
                        // count as the column count.
                        for (int i = 0; i < schemaTable.Rows.Count; i++)
                        {
                            // Reads the column name from the first field of schema row i, for
                            // example SortOrder for a column selected as SortOrder.
                            var name = schemaTable.Rows[i][0].ToString();
                            // Looks up a public instance property by that name without regard to
                            // case, so a column called SORTORDER fills a property named SortOrder.
                            // If two columns share a name, the later column overwrites the earlier
                            // value.
                            var property = instance.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);

                            // Columns with no matching property, and properties without a setter,
                            // are skipped silently rather than raising an error.
                            if (property != null && property.CanWrite)
                            {
                                // Database nulls are skipped, so the property keeps its default,
                                // for example 0 for an int or null for a string.
                                // PropertyInfo.SetValue does not convert types, so a column whose
                                // type differs from the property type, such as a 64-bit integer
                                // column into an int property, throws an ArgumentException.
                                if (!(result[i] is DBNull))
                                    property.SetValue(instance, result[i], null);
                            }
                        }

                        // The row is added once all its columns have been copied.
                        instanceList.Add(instance);
                    }
                }
            }
            finally
            {
                // Runs whether the reader finished or threw, so a failing query does not leave the
                // connection open after this method.
                Database.CloseConnection();
            }

            // Returned from inside the using block; the command is still disposed on the way out.
            return instanceList;
        }
    }

    /// <summary>
    /// Groups all seed configuration. UnitType and AggregationType are seeded first in the listing
    /// because later rows refer to their Ids through UnitTypeId and AggregationTypeId; EF stores
    /// HasData rows as model data, so keeping those Ids matched across the methods is what holds
    /// the links together.
    /// </summary>
    private void AddSeedData(ModelBuilder builder)
    {
        AddSeedDataUnitType(builder);
        AddSeedDataAggregationType(builder);

        AddSeedDataSoil(builder);
        AddSeedDataLanduse(builder);
        AddSeedDataReach(builder);
        AddSeedDataSubarea(builder);
        AddSeedDataClimate(builder);
        AddSeedDataBmp(builder);
    }

    /// <summary>
    /// Seeds the unit lookup rows; other seed rows point here by Id, for example UnitTypeId 14
    /// gives mm/hr and UnitTypeId 3 gives mm. Changing an Id here changes the unit of every row
    /// that refers to it, and Ids and SortOrder match one to one in this list.
    /// </summary>
    private void AddSeedDataUnitType(ModelBuilder builder)
    {
        builder.Entity<UnitType>().HasData(
            new UnitType() { Id = 1, Name = "Meter", Description = "Meter", SortOrder = 1, UnitSymbol = "m" },
            new UnitType() { Id = 2, Name = "Area_ha", Description = "Area in hectare", SortOrder = 2, UnitSymbol = "ha" },
            new UnitType() { Id = 3, Name = "Depth_mm", Description = "Depth in mm", SortOrder = 3, UnitSymbol = "mm" },
            new UnitType() { Id = 4, Name = "Temperature", Description = "Temperature", SortOrder = 4, UnitSymbol = "oC" },
            new UnitType() { Id = 5, Name = "Flow_cms", Description = "Flow in cubic meter per second", SortOrder = 5, UnitSymbol = "m3/s" },
            new UnitType() { Id = 6, Name = "Yield_kg", Description = "Yield in kg", SortOrder = 6, UnitSymbol = "kg" },
            new UnitType() { Id = 7, Name = "Yield_ton", Description = "Yield in ton", SortOrder = 7, UnitSymbol = "ton" },
            new UnitType() { Id = 8, Name = "Cost", Description = "Cost", SortOrder = 8, UnitSymbol = "$" },
            new UnitType() { Id = 9, Name = "Volume_m3", Description = "Volume in m3", SortOrder = 9, UnitSymbol = "m3" },
            new UnitType() { Id = 10, Name = "Unitless", Description = "Unitless", SortOrder = 10, UnitSymbol = "-" },
            new UnitType() { Id = 11, Name = "Percentage", Description = "Percentage", SortOrder = 11, UnitSymbol = "%" },
            new UnitType() { Id = 12, Name = "Yield_kg_per_ha", Description = "Yield in kg per ha", SortOrder = 12, UnitSymbol = "kg/ha" },
            new UnitType() { Id = 13, Name = "Yield_ton_per_ha", Description = "Yield in ton per ha", SortOrder = 13, UnitSymbol = "ton/ha" },
            new UnitType() { Id = 14, Name = "Depth_mm_per_hr", Description = "Depth in mm per hour", SortOrder = 14, UnitSymbol = "mm/hr" },
            new UnitType() { Id = 15, Name = "Density_ton_per_m3", Description = "Density in ton per m3", SortOrder = 15, UnitSymbol = "ton/m3" },
            new UnitType() { Id = 16, Name = "Concentration_ppm", Description = "Concentration in mg/kg", SortOrder = 16, UnitSymbol = "mg/kg" },
            new UnitType() { Id = 17, Name = "Day", Description = "Day", SortOrder = 17, UnitSymbol = "Day" },
            new UnitType() { Id = 18, Name = "Velosity", Description = "Velosity", SortOrder = 18, UnitSymbol = "m/s" },
            new UnitType() { Id = 19, Name = "Solar radiation", Description = "Solar radiation", SortOrder = 19, UnitSymbol = "MJ/m2/d" },
            new UnitType() { Id = 20, Name = "Direction", Description = "Directon", SortOrder = 20, UnitSymbol = "10 degree" },
            new UnitType() { Id = 21, Name = "Kilometer", Description = "Kilometer", SortOrder = 21, UnitSymbol = "km" },
            new UnitType() { Id = 22, Name = "Second", Description = "Second", SortOrder = 22, UnitSymbol = "s" },
            new UnitType() { Id = 23, Name = "Second^2", Description = "Second squared", SortOrder = 23, UnitSymbol = "s^2" }
            );
    }

    /// <summary>
    /// Seeds the two aggregation methods; every soil layer and land use parameter seeded below uses
    /// AggregationTypeId 1, the weighted average row.
    /// </summary>
    private void AddSeedDataAggregationType(ModelBuilder builder)
    {
        builder.Entity<AggregationType>().HasData(
            new AggregationType() { Id = 1, Name = "Weighted average", Description = "Weighted average", SortOrder = 1 },
            new AggregationType() { Id = 2, Name = "Dominant", Description = "Dominant", SortOrder = 2 }
            );
    }

    /// <summary>
    /// Seeds the soil lookups; parameter names come from SoilParameterType member names through
    /// ToString, so renaming an enum member changes the seeded Name and the model seed data. Ids
    /// run from 1 to 12 and then jump to 18 for the interflow scale factor while its SortOrder is
    /// 13, so Id and SortOrder cannot be treated as equal here.
    /// </summary>
    private void AddSeedDataSoil(ModelBuilder builder)
    {
        builder.Entity<SoilLayerParameterType>().HasData(
            new SoilLayerParameterType() { Id = 1, Name = SoilParameterType.KS.ToString(), Description = "Hydraulic conductivity", SortOrder = 1, UnitTypeId = 14, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 2, Name = SoilParameterType.Depth.ToString(), Description = "Depth", SortOrder = 2, UnitTypeId = 3, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 3, Name = SoilParameterType.Porosity.ToString(), Description = "Porosity", SortOrder = 3, UnitTypeId = 10, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 4, Name = SoilParameterType.FieldCapacity.ToString(), Description = "Field capacity", SortOrder = 4, UnitTypeId = 10, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 5, Name = SoilParameterType.PoreIndex.ToString(), Description = "Pore index", SortOrder = 5, UnitTypeId = 10, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 6, Name = SoilParameterType.ResiduleMoisture.ToString(), Description = "Residule moisture", SortOrder = 6, UnitTypeId = 10, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 7, Name = SoilParameterType.WiltingPoint.ToString(), Description = "Wilting point", SortOrder = 7, UnitTypeId = 10, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 8, Name = SoilParameterType.BulkDensity.ToString(), Description = "Bulk density", SortOrder = 8, UnitTypeId = 15, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 9, Name = SoilParameterType.Sand.ToString(), Description = "Sand", SortOrder = 9, UnitTypeId = 11, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 10, Name = SoilParameterType.Clay.ToString(), Description = "Clay", SortOrder = 10, UnitTypeId = 11, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 11, Name = SoilParameterType.Silt.ToString(), Description = "Silt", SortOrder = 11, UnitTypeId = 11, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 12, Name = SoilParameterType.USLE_K.ToString(), Description = "USLE_K", SortOrder = 12, UnitTypeId = 10, AggregationTypeId = 1 },
            new SoilLayerParameterType() { Id = 18, Name = SoilParameterType.InterflowScaleFactor.ToString(), Description = "Interflow scale factor", SortOrder = 13, UnitTypeId = 10, AggregationTypeId = 1 }
            );

        // Twelve soil texture classes with Ids 1 to 12; SortOrder equals Id for each row.
        builder.Entity<SoilTextureType>().HasData(
            new SoilTextureType() { Id = 1, Name = "Sand", Description = "Sand", SortOrder = 1 },
            new SoilTextureType() { Id = 2, Name = "Loamy sand", Description = "Loamy sand", SortOrder = 2 },
            new SoilTextureType() { Id = 3, Name = "Sandy loam", Description = "Sandy loam", SortOrder = 3 },
            new SoilTextureType() { Id = 4, Name = "Silt loam", Description = "Silt loam", SortOrder = 4 },
            new SoilTextureType() { Id = 5, Name = "Silt", Description = "Silt", SortOrder = 5 },
            new SoilTextureType() { Id = 6, Name = "Loam", Description = "Loam", SortOrder = 6 },
            new SoilTextureType() { Id = 7, Name = "Sandy clay loam", Description = "Sandy clay loam", SortOrder = 7 },
            new SoilTextureType() { Id = 8, Name = "Silt clay loam", Description = "Silt clay loam", SortOrder = 8 },
            new SoilTextureType() { Id = 9, Name = "Clay loam", Description = "Clay loam", SortOrder = 9 },
            new SoilTextureType() { Id = 10, Name = "Sandy clay", Description = "Sandy clay", SortOrder = 10 },
            new SoilTextureType() { Id = 11, Name = "Silt clay", Description = "Silt clay", SortOrder = 11 },
            new SoilTextureType() { Id = 12, Name = "Clay", Description = "Clay", SortOrder = 12 }
            );

        // Four hydrologic soil groups with Ids 1 to 4.
        builder.Entity<HydrologicSoilGroupType>().HasData(
            new HydrologicSoilGroupType() { Id = 1, Name = "Group A", Description = "Group A", SortOrder = 1 },
            new HydrologicSoilGroupType() { Id = 2, Name = "Group B", Description = "Group B", SortOrder = 2 },
            new HydrologicSoilGroupType() { Id = 3, Name = "Group C", Description = "Group C", SortOrder = 3 },
            new HydrologicSoilGroupType() { Id = 4, Name = "Group D", Description = "Group D", SortOrder = 4 }
            );

        // Three soil layer rows; the names start at Layer 0 while the Ids start at 1, so Layer 0
        // is Id 1 and Layer 2 is Id 3.
        builder.Entity<SoilLayerType>().HasData(
            new SoilLayerType() { Id = 1, Name = "Layer 0", Description = "Layer 0", SortOrder = 1 },
            new SoilLayerType() { Id = 2, Name = "Layer 1", Description = "Layer 1", SortOrder = 2 },
            new SoilLayerType() { Id = 3, Name = "Layer 2", Description = "Layer 2", SortOrder = 3 }
            );
    }

    /// <summary>
    /// Seeds the land use parameter types, named from LanduseParameterName members. Each row picks
    /// its unit by Id, for example RootDepth uses 3 (mm), HalfBuildDays uses 17 (Day), the three
    /// concentrations use 16 (mg/kg) and SoilTemp10 uses 4 (oC); all rows use aggregation Id 1.
    /// </summary>
    private void AddSeedDataLanduse(ModelBuilder builder)
    {
        builder.Entity<LanduseParameterType>().HasData(
            new LanduseParameterType() { Id = 1, Name = LanduseParameterName.CurveNumber.ToString(), Description = "CurveNumber", SortOrder = 1, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 2, Name = LanduseParameterName.RootDepth.ToString(), Description = "RootDepth", SortOrder = 2, UnitTypeId = 3, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 3, Name = LanduseParameterName.Manning.ToString(), Description = "Manning", SortOrder = 3, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 4, Name = LanduseParameterName.MaxInterceptionStorageCapacity.ToString(), Description = "MaxInterceptionStorageCapacity", SortOrder = 4, UnitTypeId = 3, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 5, Name = LanduseParameterName.MinInterceptionStorageCapacity.ToString(), Description = "MinInterceptionStorageCapacity", SortOrder = 5, UnitTypeId = 3, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 6, Name = LanduseParameterName.SnowHoldingCapacity.ToString(), Description = "SnowHoldingCapacity", SortOrder = 6, UnitTypeId = 3, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 7, Name = LanduseParameterName.USLE_C.ToString(), Description = "USLE_C", SortOrder = 7, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 8, Name = LanduseParameterName.PotentialRunoffCoefficient.ToString(), Description = "PotentialRunoffCoefficient", SortOrder = 8, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 9, Name = LanduseParameterName.DepressionStorageCapacity.ToString(), Description = "DepressionStorageCapacity", SortOrder = 9, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 10, Name = LanduseParameterName.SlopeSoilTexture.ToString(), Description = "SlopeSoilTexture", SortOrder = 10, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 11, Name = LanduseParameterName.PET_FR.ToString(), Description = "PET_FR", SortOrder = 11, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 12, Name = LanduseParameterName.TotalImperviousFraction.ToString(), Description = "TotalImperviousFraction", SortOrder = 12, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 13, Name = LanduseParameterName.ConnectedImperviousFraction.ToString(), Description = "ConnectedImperviousFraction", SortOrder = 13, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 14, Name = LanduseParameterName.CurbLengthDensity.ToString(), Description = "CurbLengthDensity", SortOrder = 14, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 15, Name = LanduseParameterName.WashOffCoefficient.ToString(), Description = "WashOffCoefficient", SortOrder = 15, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 16, Name = LanduseParameterName.MaxBuildUp.ToString(), Description = "Maxinum amount of solids allowed to build up on impervious areas", SortOrder = 16, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 17, Name = LanduseParameterName.HalfBuildDays.ToString(), Description = "HalfBuildDays", SortOrder = 17, UnitTypeId = 17, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 18, Name = LanduseParameterName.ConcentrationN.ToString(), Description = "ConcentrationN", SortOrder = 18, UnitTypeId = 16, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 19, Name = LanduseParameterName.ConcentrationP.ToString(), Description = "ConcentrationP", SortOrder = 19, UnitTypeId = 16, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 20, Name = LanduseParameterName.ConcentrationNO3.ToString(), Description = "ConcentrationNO3", SortOrder = 20, UnitTypeId = 16, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 21, Name = LanduseParameterName.UrbanCN2.ToString(), Description = "UrbanCN2", SortOrder = 21, UnitTypeId = 10, AggregationTypeId = 1 },
            new LanduseParameterType() { Id = 22, Name = LanduseParameterName.SoilTemp10.ToString(), Description = "SoilTemp10", SortOrder = 22, UnitTypeId = 4, AggregationTypeId = 1 }
            );
    }

    /// <summary>
    /// Seeds the reach parameter types from ReachParameterName members, with Ids 1 to 33 matching
    /// SortOrder. Units are chosen by UnitType Id, for example Length, Width, Depth and the
    /// elevations use 1 (m), the slopes use 11 (%), Velocity uses 18 (m/s), ContributionArea uses 2
    /// (ha) and MinDischarge uses 5 (m3/s).
    /// </summary>
    private void AddSeedDataReach(ModelBuilder builder)
    {
        builder.Entity<ReachParameterType>().HasData(
            new ReachParameterType() { Id = 1, Name = ReachParameterName.Length.ToString(), Description = "Length", SortOrder = 1, UnitTypeId = 1 },
            new ReachParameterType() { Id = 2, Name = ReachParameterName.Width.ToString(), Description = "Width", SortOrder = 2, UnitTypeId = 1 },
            new ReachParameterType() { Id = 3, Name = ReachParameterName.MainSideSlope.ToString(), Description = "MainSideSlope", SortOrder = 3, UnitTypeId = 11 },
            new ReachParameterType() { Id = 4, Name = ReachParameterName.FloodplainSideSlope.ToString(), Description = "FloodplainSideSlope", SortOrder = 4, UnitTypeId = 11 },
            new ReachParameterType() { Id = 5, Name = ReachParameterName.WRatio.ToString(), Description = "WRatio", SortOrder = 5, UnitTypeId = 10 },
            new ReachParameterType() { Id = 6, Name = ReachParameterName.Depth.ToString(), Description = "Depth", SortOrder = 6, UnitTypeId = 1 },
            new ReachParameterType() { Id = 7, Name = ReachParameterName.Slope.ToString(), Description = "Slope", SortOrder = 7, UnitTypeId = 11 },
            new ReachParameterType() { Id = 8, Name = ReachParameterName.Order.ToString(), Description = "Order", SortOrder = 8, UnitTypeId = 10 },
            new ReachParameterType() { Id = 9, Name = ReachParameterName.Manning.ToString(), Description = "Manning", SortOrder = 9, UnitTypeId = 10 },
            new ReachParameterType() { Id = 10, Name = ReachParameterName.Velocity.ToString(), Description = "Velocity", SortOrder = 10, UnitTypeId = 18 },
            new ReachParameterType() { Id = 11, Name = ReachParameterName.T0.ToString(), Description = "T0", SortOrder = 11, UnitTypeId = 10 },
            new ReachParameterType() { Id = 12, Name = ReachParameterName.D0.ToString(), Description = "D0", SortOrder = 12, UnitTypeId = 10 },
            new ReachParameterType() { Id = 13, Name = ReachParameterName.MaxElevation.ToString(), Description = "MaxElevation", SortOrder = 13, UnitTypeId = 1 },
            new ReachParameterType() { Id = 14, Name = ReachParameterName.MinElevation.ToString(), Description = "MinElevation", SortOrder = 14, UnitTypeId = 1 },
            new ReachParameterType() { Id = 15, Name = ReachParameterName.AveElevation.ToString(), Description = "AveElevation", SortOrder = 15, UnitTypeId = 1 },
            new ReachParameterType() { Id = 16, Name = ReachParameterName.ReceiveReachId.ToString(), Description = "ReceiveReachId", SortOrder = 16, UnitTypeId = 10 },
            new ReachParameterType() { Id = 17, Name = ReachParameterName.ContributionArea.ToString(), Description = "ContributionArea", SortOrder = 17, UnitTypeId = 2 },
            new ReachParameterType() { Id = 18, Name = ReachParameterName.ErodibilityFactor.ToString(), Description = "ErodibilityFactor", SortOrder = 18, UnitTypeId = 10 },
            new ReachParameterType() { Id = 19, Name = ReachParameterName.CoverFactor.ToString(), Description = "CoverFactor", SortOrder = 19, UnitTypeId = 10 },
            new ReachParameterType() { Id = 20, Name = ReachParameterName.bc1.ToString(), Description = "bc1", SortOrder = 20, UnitTypeId = 10 },
            new ReachParameterType() { Id = 21, Name = ReachParameterName.bc2.ToString(), Description = "bc2", SortOrder = 21, UnitTypeId = 10 },
            new ReachParameterType() { Id = 22, Name = ReachParameterName.bc3.ToString(), Description = "bc3", SortOrder = 22, UnitTypeId = 10 },
            new ReachParameterType() { Id = 23, Name = ReachParameterName.bc4.ToString(), Description = "bc4", SortOrder = 23, UnitTypeId = 10 },
            new ReachParameterType() { Id = 24, Name = ReachParameterName.rk1.ToString(), Description = "rk1", SortOrder = 24, UnitTypeId = 10 },
            new ReachParameterType() { Id = 25, Name = ReachParameterName.rk2.ToString(), Description = "rk2", SortOrder = 25, UnitTypeId = 10 },
            new ReachParameterType() { Id = 26, Name = ReachParameterName.rk3.ToString(), Description = "rk3", SortOrder = 26, UnitTypeId = 10 },
            new ReachParameterType() { Id = 27, Name = ReachParameterName.rk4.ToString(), Description = "rk4", SortOrder = 27, UnitTypeId = 10 },
            new ReachParameterType() { Id = 28, Name = ReachParameterName.rs1.ToString(), Description = "rs1", SortOrder = 28, UnitTypeId = 10 },
            new ReachParameterType() { Id = 29, Name = ReachParameterName.rs2.ToString(), Description = "rs2", SortOrder = 29, UnitTypeId = 10 },
            new ReachParameterType() { Id = 30, Name = ReachParameterName.rs3.ToString(), Description = "rs3", SortOrder = 30, UnitTypeId = 10 },
            new ReachParameterType() { Id = 31, Name = ReachParameterName.rs4.ToString(), Description = "rs4", SortOrder = 31, UnitTypeId = 10 },
            new ReachParameterType() { Id = 32, Name = ReachParameterName.rs5.ToString(), Description = "rs5", SortOrder = 32, UnitTypeId = 10 },
            new ReachParameterType() { Id = 33, Name = ReachParameterName.MinDischarge.ToString(), Description = "MinDischarge", SortOrder = 33, UnitTypeId = 5 }
            );
    }

    /// <summary>
    /// Seeds the subarea parameter types from SubareaParameterName members. DistanceToOutlet uses
    /// unit 21 (km), each travel time average uses 22 (s) and each matching standard deviation uses
    /// 23 (s^2), one pair each for the 2, 10 and 100 year cases.
    /// </summary>
    private void AddSeedDataSubarea(ModelBuilder builder)
    {
        builder.Entity<SubareaParameterType>().HasData(
            new SubareaParameterType() { Id = 1, Name = SubareaParameterName.Area.ToString(), Description = "Area", SortOrder = 1, UnitTypeId = 2 },
            new SubareaParameterType() { Id = 2, Name = SubareaParameterName.Slope.ToString(), Description = "Slope", SortOrder = 2, UnitTypeId = 11 },
            new SubareaParameterType() { Id = 3, Name = SubareaParameterName.Manning.ToString(), Description = "Manning", SortOrder = 3, UnitTypeId = 10 },
            new SubareaParameterType() { Id = 4, Name = SubareaParameterName.DEM.ToString(), Description = "Elevation", SortOrder = 4, UnitTypeId = 1 },
            new SubareaParameterType() { Id = 5, Name = SubareaParameterName.Order.ToString(), Description = "Order", SortOrder = 5, UnitTypeId = 10 },
            new SubareaParameterType() { Id = 6, Name = SubareaParameterName.DistanceToOutlet.ToString(), Description = "DistanceToOutlet", SortOrder = 6, UnitTypeId = 21 },
            new SubareaParameterType() { Id = 7, Name = SubareaParameterName.USLE_P.ToString(), Description = "USLE_P", SortOrder = 7, UnitTypeId = 10 },
            new SubareaParameterType() { Id = 8, Name = SubareaParameterName.MoistureInitial.ToString(), Description = "MoistureInitial", SortOrder = 8, UnitTypeId = 10 },
            new SubareaParameterType() { Id = 9, Name = SubareaParameterName.WetlandFraction.ToString(), Description = "WetlandFraction", SortOrder = 9, UnitTypeId = 10 },
            new SubareaParameterType() { Id = 10, Name = SubareaParameterName.FlowAccumulationAverage.ToString(), Description = "FlowAccumulationAverage", SortOrder = 10, UnitTypeId = 10 },
            new SubareaParameterType() { Id = 11, Name = SubareaParameterName.TravelTimeAverage2.ToString(), Description = "TravelTimeAverage for 2 yr", SortOrder = 11, UnitTypeId = 22 },
            new SubareaParameterType() { Id = 12, Name = SubareaParameterName.TravelTimeStd2.ToString(), Description = "TravelTimeStd for 2 yr", SortOrder = 12, UnitTypeId = 23 },
            new SubareaParameterType() { Id = 13, Name = SubareaParameterName.TravelTimeAverage10.ToString(), Description = "TravelTimeAverage for 10 yr", SortOrder = 13, UnitTypeId = 22 },
            new SubareaParameterType() { Id = 14, Name = SubareaParameterName.TravelTimeStd10.ToString(), Description = "TravelTimeStd for 10 yr", SortOrder = 14, UnitTypeId = 23 },
            new SubareaParameterType() { Id = 15, Name = SubareaParameterName.TravelTimeAverage100.ToString(), Description = "TravelTimeAverage for 100 yr", SortOrder = 15, UnitTypeId = 22 },
            new SubareaParameterType() { Id = 16, Name = SubareaParameterName.TravelTimeStd100.ToString(), Description = "TravelTimeStd for 100 yr", SortOrder = 16, UnitTypeId = 23 },
            new SubareaParameterType() { Id = 17, Name = SubareaParameterName.TopographyWeight.ToString(), Description = "TopographyWeight", SortOrder = 17, UnitTypeId = 10 },
            new SubareaParameterType() { Id = 18, Name = SubareaParameterName.LateralWidth.ToString(), Description = "LateralWidth", SortOrder = 18, UnitTypeId = 1 }
            );
    }

    /// <summary>
    /// Seeds the climate data types; only the first three names come from ClimateType members,
    /// while the others are literal strings with spaces, so looking rows up by an enum name's
    /// ToString text can only match Ids 1 to 3.
    /// </summary>
    private void AddSeedDataClimate(ModelBuilder builder)
    {
        builder.Entity<ClimateDataType>().HasData(
            new ClimateDataType() { Id = 1, Name = ClimateType.Precipitation.ToString(), Description = "Meter", SortOrder = 1, UnitTypeId = 3 },
            new ClimateDataType() { Id = 2, Name = ClimateType.MaxTemperature.ToString(), Description = "Maximum temperature", SortOrder = 2, UnitTypeId = 4 },
            new ClimateDataType() { Id = 3, Name = ClimateType.MinTemperature.ToString(), Description = "Minimum temperature", SortOrder = 3, UnitTypeId = 4 },
            new ClimateDataType() { Id = 4, Name = "Relative humidity", Description = "Relative humidity", SortOrder = 4, UnitTypeId = 10 },
            new ClimateDataType() { Id = 5, Name = "Solar radiation", Description = "Solar radiation", SortOrder = 5, UnitTypeId = 19 },
            new ClimateDataType() { Id = 6, Name = "Wind speed", Description = "Wind speed", SortOrder = 6, UnitTypeId = 18 },
            new ClimateDataType() { Id = 7, Name = "Wind direction", Description = "Wind direction", SortOrder = 7, UnitTypeId = 20 },
            new ClimateDataType() { Id = 8, Name = "Potential ET", Description = "Potential ET", SortOrder = 8, UnitTypeId = 3 }
            );

        // Seeds the three climate generator parameter types with literal names, all measured in
        // unit 3 (mm).
        builder.Entity<ClimateGeneratorParameterType>().HasData(
            new ClimateGeneratorParameterType() { Id = 1, Name = "PCPD", Description = "PCPD", SortOrder = 1, UnitTypeId = 3 },
            new ClimateGeneratorParameterType() { Id = 2, Name = "PCPMM", Description = "PCPMM", SortOrder = 2, UnitTypeId = 3 },
            new ClimateGeneratorParameterType() { Id = 3, Name = "RAINHHMX", Description = "RAINHHMX", SortOrder = 3, UnitTypeId = 3 }
            );
    }

    /// <summary>
    /// Seeds the BMP categories from BmpCategory member names with Ids 1 to 3, then the BMP types,
    /// each linked to one of those categories through BmpCategoryTypeId.
    /// </summary>
    private void AddSeedDataBmp(ModelBuilder builder)
    {
        builder.Entity<BmpCategoryType>().HasData(
            new BmpCategoryType() { Id = 1, Name = BmpCategory.Reach.ToString(), Description = "Reach BMP", SortOrder = 1 },
            new BmpCategoryType() { Id = 2, Name = BmpCategory.Structure.ToString(), Description = "Structural BMP", SortOrder = 2 },
            new BmpCategoryType() { Id = 3, Name = BmpCategory.ArealNonStructural.ToString(), Description = "Areal non-structural BMP", SortOrder = 3 }
            );

        // Each BMP type's BmpCategoryTypeId must be one of the three category Ids above: 1 for
        // reach, 2 for structural and 3 for areal non-structural, so for example Pond (Id 8) is
        // structural and Crop management (Id 12) is areal non-structural.
        builder.Entity<BmpType>().HasData(
            new BmpType() { Id = 1, Name = "Point source", Description = "Point source", SortOrder = 1, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 2, Name = "Stream flow diversion", Description = "Stream flow diversion", SortOrder = 2, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 3, Name = "Reservoir", Description = "Reservoir", SortOrder = 3, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 4, Name = "Riparian wetland", Description = "Riparian wetland", SortOrder = 4, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 5, Name = "Riparian buffer", Description = "Riparian buffer", SortOrder = 5, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 6, Name = "Grass waterway", Description = "Grass waterway", SortOrder = 6, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 7, Name = "Vegetation filter strip", Description = "Vegetation filter strip", SortOrder = 7, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 8, Name = "Pond", Description = "Pond", SortOrder = 8, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 9, Name = "Isolated wetland", Description = "Isolated wetland", SortOrder = 9, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 10, Name = "Terrace", Description = "Terrace", SortOrder = 10, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 11, Name = "Overland flow diversion", Description = "Overland flow diversion", SortOrder = 11, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 12, Name = "Crop management", Description = "Crop management", SortOrder = 12, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 13, Name = "Residual management", Description = "Residual management", SortOrder = 13, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 14, Name = "Tillage management", Description = "Tillage management", SortOrder = 14, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 15, Name = "Fertilizer management", Description = "Fertilizer management", SortOrder = 15, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 16, Name = "Grazing management", Description = "Grazing management", SortOrder = 16, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 17, Name = "Pesticide management", Description = "Pesticide management", SortOrder = 17, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 18, Name = "Irrigation management", Description = "Irrigation management", SortOrder = 18, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 19, Name = "Tile drain management", Description = "Tile drain management", SortOrder = 19, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 20, Name = "Urban management", Description = "Urban management", SortOrder = 20, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 21, Name = "Manure incorporation with 48h", Description = "Manure incorporation with 48h", SortOrder = 21, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 22, Name = "Manure application setback", Description = "Manure application setback", SortOrder = 22, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 23, Name = "No application on snow", Description = "No application on snow", SortOrder = 23, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 24, Name = "Spring application rather than fall application", Description = "Spring application rather than fall application", SortOrder = 24, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 25, Name = "Application based on soil nitrogen limit", Description = "Application based on soil nitrogen limit", SortOrder = 25, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 26, Name = "Application based on soil phosphorous limit", Description = "Application based on soil phosphorous limit", SortOrder = 26, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 27, Name = "Manure storage capacity and design", Description = "Manure storage capacity and design", SortOrder = 27, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 28, Name = "Manure catch basin/impondment", Description = "Manure catch basin/impondment", SortOrder = 28, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 29, Name = "Manure feedlot", Description = "Manure feedlot", SortOrder = 29, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 30, Name = "Marginal crop management", Description = "Marginal crop management", SortOrder = 30, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 31, Name = "Marginal fertilizer management", Description = "Marginal fertilizer management", SortOrder = 31, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 32, Name = "Marginal tillage management", Description = "Marginal tillage management", SortOrder = 32, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 33, Name = "Wintering site management", Description = "Wintering site management", SortOrder = 33, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 34, Name = "Pasture crop management", Description = "Pasture crop management", SortOrder = 34, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 35, Name = "Pasture fertilizer management", Description = "Pasture fertilizer management", SortOrder = 35, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 36, Name = "Pasture tillage management", Description = "Pasture tillage management", SortOrder = 36, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 37, Name = "Pasture grazing management", Description = "Pasture grazing management", SortOrder = 37, BmpCategoryTypeId = 3 },
            new BmpType() { Id = 38, Name = "Dugout", Description = "Dugout", SortOrder = 38, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 39, Name = "Off site watering", Description = "Off site watering", SortOrder = 39, BmpCategoryTypeId = 2 },
            new BmpType() { Id = 40, Name = "Managed access inluding fencing", Description = "Managed access inluding fencing", SortOrder = 40, BmpCategoryTypeId = 1 },
            new BmpType() { Id = 41, Name = "WASCoB", Description = "Water and sediment control basin", SortOrder = 41, BmpCategoryTypeId = 2 }
            );
    }

    /// <summary>
    /// Soil tables. Because of the renaming in OnModelCreating, each DbSet reads from a table named
    /// after its entity class, not after the property, so SoilTypes maps to table SoilType.
    /// </summary>
    public DbSet<SoilType> SoilTypes { get; set; }
    public DbSet<SoilLayerType> SoilLayerTypes { get; set; }
    public DbSet<SoilTextureType> SoilTextureTypes { get; set; }
    public DbSet<HydrologicSoilGroupType> HydrologicSoilGroupTypes { get; set; }
    public DbSet<SoilLayerParameterType> SoilLayerParameterTypes { get; set; }
    public DbSet<UnitSoilParameter> UnitSoilParameters { get; set; }
    public DbSet<SubareaSoilTypes> SubareaSoilTypes { get; set; }

    /// <summary>
    /// Land use tables, including the curve number lookup by hydrologic soil group and the per-unit
    /// land use parameter values.
    /// </summary>
    public DbSet<LanduseType> LanduseTypes { get; set; }
    public DbSet<LanduseParameterType> LanduseParameterTypes { get; set; }
    public DbSet<LanduseSoilStructureRunoffParameters> LanduseSoilStructureRunoffParameters { get; set; }
    public DbSet<LanduseHydrologicSoilGroupCurveNumber> LanduseHydrologicSoilGroupCurveNumbers { get; set; }
    public DbSet<SubareaLanduseTypes> SubareaLanduseTypes { get; set; }
    public DbSet<UnitLanduseParameter> UnitLanduseParameters { get; set; }

    /// <summary>
    /// Watershed structure tables for subareas, subbasins, fields and reaches, plus the parameter
    /// type lookups and the per-unit reach and subarea parameter values.
    /// </summary>
    public DbSet<Subarea> Subareas { get; set; }
    public DbSet<Subbasin> Subbasins { get; set; }
    public DbSet<Field> Fields { get; set; }
    public DbSet<ReachLookup> ReachLookups { get; set; }
    public DbSet<ReachParameterType> ReachParameterTypes { get; set; }
    public DbSet<SubareaParameterType> SubareaParameterTypes { get; set; }
    public DbSet<UnitReachParameter> UnitReachParameters { get; set; }
    public DbSet<UnitSubareaParameter> UnitSubareaParameters { get; set; }

    /// <summary>
    /// Climate tables: data types, stations, generator parameters and their types, per-unit climate
    /// data and per-unit climate weights.
    /// </summary>
    public DbSet<ClimateDataType> ClimateDataTypes { get; set; }
    public DbSet<ClimateStation> ClimateStations { get; set; }
    public DbSet<ClimateGeneratorParameter> ClimateGeneratorParameters { get; set; }
    public DbSet<ClimateGeneratorParameterType> ClimateGeneratorParameterTypes { get; set; }
    public DbSet<UnitClimateData> UnitClimateDatas { get; set; }
    public DbSet<UnitClimateWeight> UnitClimateWeights { get; set; }

    /// <summary>
    /// BMP tables: category and type lookups seeded above, locations, scenarios and the per-unit
    /// subarea and drainage subarea fractions.
    /// </summary>
    public DbSet<BmpCategoryType> BmpCategoryTypes { get; set; }
    public DbSet<BmpType> BmpTypes { get; set; }
    public DbSet<BmpLocation> BmpLocations { get; set; }
    public DbSet<Scenario> Scenarios { get; set; }
    public DbSet<UnitBmpSubareaFraction> UnitBmpSubareaFractions { get; set; }
    public DbSet<UnitBmpDrainageSubareaFraction> UnitBmpDrainageSubareaFractions { get; set; }

    /// <summary>
    /// Unit lookup table referenced by UnitTypeId throughout the seed data.
    /// </summary>
    public DbSet<UnitType> UnitTypes { get; set; }

    /// <summary>
    /// Aggregation lookup table referenced by AggregationTypeId in the soil and land use parameter
    /// types.
    /// </summary>
    public DbSet<AggregationType> AggregationTypes { get; set; }
}
