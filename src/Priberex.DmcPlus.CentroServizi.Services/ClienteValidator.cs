using Priberex.DmcPlus.CentroServizi.Domain.Services;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class ClienteValidator : IClienteValidator
{
	public Task ValidateAsync(Cliente cliente)
	{
		return Task.CompletedTask;
	}
}
