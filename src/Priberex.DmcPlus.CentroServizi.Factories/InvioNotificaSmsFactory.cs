/*
 * Creates an InvioNotificaSms for any aggregate root, with its notification type, the Instant the
 * send was requested, whether it was sent automatically and a data string, under a fresh identity.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using NodaTime;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class InvioNotificaSmsFactory : IInvioNotificaSmsFactory
{
	public InvioNotificaSms Crea(AggregateRoot aggregate, TipoNotificaSms tipoNotifica, Instant dataInvioRichiesta, bool inviatoAutomaticamente, string dati)
	{
		return new InvioNotificaSms(Identity.NewIdentity(), aggregate, tipoNotifica, dataInvioRichiesta, inviatoAutomaticamente, dati);
	}
}
