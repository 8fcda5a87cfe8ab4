/*
 * Declares a generic factory that builds an Allegato for any AggregateRoot from raw bytes and a
 * file name.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

namespace Priberex.DmcPlus.CentroServizi.Domain.Factories;

public interface IAllegatoFactory
{
	Allegato Crea<T>(T aggregate, byte[] contenuto, string nomeFile)
		where T : AggregateRoot;
}
