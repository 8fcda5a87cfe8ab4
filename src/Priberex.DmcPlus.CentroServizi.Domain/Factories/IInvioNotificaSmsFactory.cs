/*
 * Declares a factory that records an SMS notification for any AggregateRoot, with its type, the
 * request Instant, an automatic-send flag and a data string.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using NodaTime;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IInvioNotificaSmsFactory
{
	InvioNotificaSms Crea(AggregateRoot aggregate, TipoNotificaSms tipoNotifica, Instant dataInvioRichiesta, bool inviatoAutomaticamente, string dati);
}
