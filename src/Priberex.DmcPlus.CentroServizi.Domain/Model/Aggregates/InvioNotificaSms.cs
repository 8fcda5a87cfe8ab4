/*
 * Records one SMS notification for any aggregate, kept by id. It stores the TipoNotificaSms, the
 * NodaTime Instant of the request, whether it was sent automatically and a free data string.
 */
using NodaTime;
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class InvioNotificaSms(Identity id, AggregateRoot aggregate, TipoNotificaSms tipoNotifica, Instant dataInvioRichiesta, bool inviatoAutomaticamente, string dati) : AggregateRoot(id)
{
	public Identity IdAggregato { get; } = aggregate.Id;
	public TipoNotificaSms TipoNotifica { get; } = tipoNotifica;
	public Instant DataInvioRichiesta { get; } = dataInvioRichiesta;
	public bool InviatoAutomaticamente { get; } = inviatoAutomaticamente;
	public string Dati { get; } = dati;
}
