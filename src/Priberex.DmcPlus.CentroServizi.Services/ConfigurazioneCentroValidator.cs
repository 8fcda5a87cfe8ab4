using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class ConfigurazioneCentroValidator
{
	public Task ValidateAsync(ConfigurazioneCentro configurazione)
	{
		return Task.CompletedTask;
	}
}
