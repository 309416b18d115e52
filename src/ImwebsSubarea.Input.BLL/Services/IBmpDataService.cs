/*
 * Reads BMP data. Every method takes a database path as its first argument. Two of the methods
 * also take an IUnitOfWork and a scenario id. GetUnitBmpDrainageSubareaFractionDtos returns the
 * DBModel entity UnitBmpDrainageSubareaFraction rather than a BLL Dto.
 */
using ImwebsSubarea.Input.BLL.Models.Bmp;
using ImwebsSubarea.Input.DBL.Interface;
using ImwebsSubarea.Input.DBModel.Model.BMP;

namespace ImwebsSubarea.Input.BLL.Services
{
    public interface IBmpDataService
    {
        List<BmpLocationDto> GetBmpLocationDtos(string dbPath, int bmpTypeId, int scenarioId);

        /// <summary>
        /// Takes a unit of work alongside the BMP database path, and a separate scenario id for
        /// that unit of work.
        /// </summary>
        List<UnitBmpSubareaFractionDto> GetUnitBmpSubareaFractionDtos(string bmpDbPath, IUnitOfWork unitOfWork, int bmpTypeId, int scenarioIdForUoW);

        List<UnitBmpDrainageSubareaFraction> GetUnitBmpDrainageSubareaFractionDtos(string bmpDbPath, IUnitOfWork unitOfWork, int bmpTypeId, int scenarioIdForUoW);

        List<ScenarioDto> GetScenarioDtos(string dbPath);
    }
}
