/*
 * Service facade pairing each calculator with a default-input factory and a CalcAsync overload
 * chosen by the input interface type, plus Entlastung, version and Werbung queries; everything but
 * the factories returns a Task.
 */
using velvirio.mobile.model.Dto;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace velvirio.mobile.model.contract
{
    public interface ILohnService
    {
        IBruttoNettoInputModel GetDefaultBruttoNettoInput();

        ILstInputModel GetDefaultLstInputModel();

        IEstInputModel GetDefaultEstInputModel();

        IGewinnFreibetragInputModel GetDefaultGewinnFreibetragInputModel();

        IDienstwohnungInputModel GetDefaultDienstwohnungInputModel();

        INebenkostenInputModel GetDefaultNebenkostenInputModel();

        /// <summary>
        /// Overloads are resolved at compile time from the argument's static type, so the caller
        /// must hold the input as the matching interface.
        /// </summary>
        Task<IBruttoNettoOutputModel> CalcAsync(IBruttoNettoInputModel inputModel);
        Task<ILstOutputModel> CalcAsync(ILstInputModel inputModel);

        Task<IEstOutputModel> CalcAsync(IEstInputModel inputModel);

        Task<IGewinnFreibetragOutputModel> CalcAsync(IGewinnFreibetragInputModel inputModel);
        Task<IDienstwohnungOutputModel> CalcAsync(IDienstwohnungInputModel inputModel);

        Task<INebenkostenOutputModel> CalcAsync(INebenkostenInputModel inputModel);

        Task<string> CalcEntlastungAsync(IBruttoNettoInputModel inputModel);
        Task<VELVIRIOVersion> GetVersion();

        Task<IList<VELVIRIOWerbung>> GetWerbungs();
    }
}
