/*
 * Declares a factory that builds a Centro owned by a given Proprieta. Optional details such as
 * short name, ERP name, email, phone, review text, review link and SMS account are passed as Maybe
 * values, with Nothing for those left out.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface ICentroFactory
{
	Centro Crea(Proprieta proprieta, CodiceCentro codiceCentro, NomeCentro nomeCentro, Maybe<string> nomeBreveCentro, Recapito recapito, Maybe<string> nomeErp, Maybe<Email> email, Maybe<string> telefono, bool usaVersioneLight, Maybe<string> testoIntroduttivoRecensioniGoogle, Maybe<string> linkRecensioniGoogle, Maybe<string> accountSms);
}
