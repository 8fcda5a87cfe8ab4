using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class MasterCheckValidator
{
	public Task ValidateAsync(MasterCheck masterCheck)
	{
		return Task.CompletedTask;
	}
}
