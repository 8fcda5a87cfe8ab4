/*
 * Creates an Allegato attached to any aggregate root, holding the given file bytes and file name
 * under a newly generated identity.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class AllegatoFactory : IAllegatoFactory
{
	public Allegato Crea<T>(T aggregate, byte[] contenuto, string nomeFile)
		where T : AggregateRoot
	{
		return Allegato.Crea(Identity.NewIdentity(), aggregate, contenuto, nomeFile);
	}
}
