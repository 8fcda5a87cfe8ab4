/*
 * Validates a MasterCheck synchronously, rejecting it with ValidationException when it references
 * no control models.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using System.ComponentModel.DataAnnotations;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class MasterCheckValidator
{
	public Task ValidateAsync(MasterCheck masterCheck)
	{
		if (masterCheck.IdsModelliControllo.Count == 0)
			throw new ValidationException("Il master check deve avere almeno un modello di controllo.");
		return Task.CompletedTask;
	}
}
