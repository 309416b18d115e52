/*
 * Conversion steps that return nothing. Each one takes an output database path first, followed by
 * one or two source database paths.
 */
using ImwebsSubarea.Input.BLL.Models.Climate;

namespace ImwebsSubarea.Input.BLL.Services
{
    public interface IProjectDataService
    {
        void ConvertLanduseData(string outputDbPath, string parameterDbPath);

        void ConvertSoilData(string outputDbPath, string parameterDbPath);

        void ConvertSpatialData(string outputDbPath, string bmpDbPath);

        void ConvertClimateData(string outputDbPath, string hydroClimateDbPath);

        /// <summary>
        /// The only step that reads from two source databases; it also takes a list of weight-file
        /// requests.
        /// </summary>
        void ConvertSubareaLanduseSoilClimateWeightData(string outputDbPath, string hydroClimateDbPath, string bmpDbPath, List<WeightInputDto> weightInputs);

        void ConvertBmpData(string outputDbPath, string bmpDbPath);
    }
}
