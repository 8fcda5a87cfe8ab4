/*
 * Validates a centre configuration's SMS settings synchronously. It throws ValidationException
 * when the settings do not cover each TipoNotificaSms exactly once, or when an enabled setting has
 * no text.
 */
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using System.ComponentModel.DataAnnotations;

namespace Priberex.DmcPlus.CentroServizi.Services;

public class ConfigurazioneCentroValidator
{
	public Task ValidateAsync(ConfigurazioneCentro configurazione)
	{
		var impostazioni = configurazione.ConfigurazioniNotificheSms;
		// Both tests are needed. With three types, the list [A, A, B] passes the count test but
		// fails the per-type test because A appears twice.
		if (impostazioni.Count != TipoNotificaSms.GetAll().Count() || TipoNotificaSms.GetAll().Any(x => impostazioni.Count(y => y.Tipo == x) != 1))
			throw new ValidationException("La configurazione del centro deve avere una sola impostazione SMS per ogni tipo di notifica.");
		// A disabled setting may keep empty text.
		if (impostazioni.Any(x => x.Abilitata && string.IsNullOrWhiteSpace(x.Testo)))
			throw new ValidationException("Un'impostazione SMS abilitata deve avere un testo.");
		return Task.CompletedTask;
	}
}
