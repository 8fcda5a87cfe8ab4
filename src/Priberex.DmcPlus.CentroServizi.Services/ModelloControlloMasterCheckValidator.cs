using Priberex.DmcPlus.CentroServizi.Domain.Services;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class ModelloControlloMasterCheckValidator : IModelloControlloMasterCheckValidator
{
	public Task ValidateAsync(ModelloControlloMasterCheck modello)
	{
		return Task.CompletedTask;
	}
}
