/*
 * Validates a Cliente synchronously and returns an already completed Task. Any rule that fails
 * throws ValidationException instead.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Services;
using System.ComponentModel.DataAnnotations;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class ClienteValidator : IClienteValidator
{
	public Task ValidateAsync(Cliente cliente)
	{
		// Nome or Cognome being null, empty or whitespace-only fails this check, so Nome = "  " is
		// rejected.
		if (cliente.AnagraficaB2C.Match(x => string.IsNullOrWhiteSpace(x.Nome) || string.IsNullOrWhiteSpace(x.Cognome), false))
			throw new ValidationException("Un cliente B2C deve avere nome e cognome.");
		// RagioneSociale or PartitaIva can be null; the ?. operator makes Valore null, which
		// counts as missing.
		if (cliente.AnagraficaB2B.Match(x => string.IsNullOrWhiteSpace(x.RagioneSociale?.Valore) || string.IsNullOrWhiteSpace(x.PartitaIva?.Valore), false))
			throw new ValidationException("Un cliente B2B deve avere ragione sociale e partita IVA.");
		return Task.CompletedTask;
	}
}
