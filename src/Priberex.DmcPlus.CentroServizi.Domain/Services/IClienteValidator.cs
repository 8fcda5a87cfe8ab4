/*
 * Contract for asynchronously validating a Cliente; the Task carries no result value.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Services;

public interface IClienteValidator
{
	Task ValidateAsync(Cliente cliente);
}
