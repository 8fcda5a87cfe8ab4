/*
 * Validates a ModelloControlloMasterCheck synchronously, throwing ValidationException if any of
 * its required text fields is blank.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Services;
using System.ComponentModel.DataAnnotations;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class ModelloControlloMasterCheckValidator : IModelloControlloMasterCheckValidator
{
	public Task ValidateAsync(ModelloControlloMasterCheck modello)
	{
		// A null Codice is treated the same as a blank Valore, because ?. yields null.
		// Whitespace-only values fail too.
		if (string.IsNullOrWhiteSpace(modello.Codice?.Valore) || string.IsNullOrWhiteSpace(modello.Nome) || string.IsNullOrWhiteSpace(modello.Testo))
			throw new ValidationException("Il modello di controllo deve avere codice, nome e testo.");
		return Task.CompletedTask;
	}
}
