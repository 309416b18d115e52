#nullable disable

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
        protected override void Down(MigrationBuilder migrationBuilder)
        {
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

            migrationBuilder.DropTable(
                name: "UnitType");
        }
    }
}
