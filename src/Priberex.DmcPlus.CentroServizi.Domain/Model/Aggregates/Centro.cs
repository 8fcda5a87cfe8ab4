/*
 * Models a service centre as an immutable aggregate that belongs to a Proprieta. It keeps only the
 * owner's id, not the Proprieta object. Every optional detail is held as a Maybe: short name, ERP
 * name, email, phone, Google review text and link, and SMS account. The light-version switch is a
 * required bool.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class Centro(Identity id, Proprieta proprieta, CodiceCentro codice, NomeCentro nome, Maybe<string> nomeBreve, Recapito recapito, Maybe<string> nomeErp, Maybe<Email> email, Maybe<string> telefono, bool usaVersioneLight, Maybe<string> testoIntroduttivoRecensioniGoogle, Maybe<string> linkRecensioniGoogle, Maybe<string> accountSms) : AggregateRoot(id)
{
	/// <summary>
	/// Reading proprieta.Id here means a null proprieta throws when the Centro is constructed.
	/// </summary>
	public Identity IdProprieta { get; } = proprieta.Id;
	public CodiceCentro Codice { get; } = codice;
	public NomeCentro Nome { get; } = nome;
	public Maybe<string> NomeBreve { get; } = nomeBreve;
	public Recapito Recapito { get; } = recapito;
	public Maybe<string> NomeErp { get; } = nomeErp;
	public Maybe<Email> Email { get; } = email;
	public Maybe<string> Telefono { get; } = telefono;
	public bool UsaVersioneLight { get; } = usaVersioneLight;
	public Maybe<string> TestoIntroduttivoRecensioniGoogle { get; } = testoIntroduttivoRecensioniGoogle;
	public Maybe<string> LinkRecensioniGoogle { get; } = linkRecensioniGoogle;
	public Maybe<string> AccountSms { get; } = accountSms;
}
