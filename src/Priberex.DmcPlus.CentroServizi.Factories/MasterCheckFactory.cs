/*
 * Builds a MasterCheck for a SchedaDiLavoro when the template it references can be found. The
 * template lookup yields a Maybe; when it holds a template, the control models belonging to that
 * template are loaded, new brake and lamp checks are created, and the assembled MasterCheck is
 * validated before being wrapped back into a Maybe.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using Priberex.DmcPlus.CentroServizi.Domain.Repositories;
using Priberex.DmcPlus.CentroServizi.Services;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class MasterCheckFactory : IMasterCheckFactory
{
	private readonly MasterCheckValidator masterCheckValidator;
	private readonly ITemplateMasterCheckRepository templateMasterCheckRepository;
	private readonly IModelloControlloMasterCheckRepository modelloControlloMasterCheckRepository;

	public MasterCheckFactory(MasterCheckValidator masterCheckValidator, ITemplateMasterCheckRepository templateMasterCheckRepository, IModelloControlloMasterCheckRepository modelloControlloMasterCheckRepository)
	{
		this.masterCheckValidator = masterCheckValidator;
		this.templateMasterCheckRepository = templateMasterCheckRepository;
		this.modelloControlloMasterCheckRepository = modelloControlloMasterCheckRepository;
	}

	public async Task<Maybe<MasterCheck>> TryCrea(SchedaDiLavoro schedaDiLavoro)
	{
		// The inner await fetches the Maybe template by the scheda's IdTemplateMasterCheck, and
		// the outer await unwraps the task BindAsync returns.
		return await (await templateMasterCheckRepository.FindAsync(schedaDiLavoro.IdTemplateMasterCheck)).BindAsync(async x =>
		{
			var modelliControllo = await modelloControlloMasterCheckRepository.FindByTemplate(x);

			var controlloFreni = new ControlloFreni();
			var controlloLampade = new ControlloLampade();
			var result = new MasterCheck(Identity.NewIdentity(), schedaDiLavoro, controlloFreni, controlloLampade, modelliControllo);
			// Validation runs only after the MasterCheck holds its control models and checks, so
			// the validator sees the complete aggregate.
			await masterCheckValidator.ValidateAsync(result);
			return result.ToMaybe();
		});
	}
}
