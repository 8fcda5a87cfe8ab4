/*
 * Models a file attachment linked to another aggregate by that aggregate's id and type name. The
 * constructor is private, so outside code creates instances through the static Crea.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;

public class Allegato : AggregateRoot
{
	private Allegato(Identity id, Identity idAggregato, string tipoAggregato, byte[] contenuto, string nomeFile)
		: base(id)
	{
		IdAggregato = idAggregato;
		TipoAggregato = tipoAggregato;
		Contenuto = contenuto;
		NomeFile = nomeFile;
	}

	public Identity IdAggregato { get; }
	public string TipoAggregato { get; }
	public byte[] Contenuto { get; }
	public string NomeFile { get; }

	public static Allegato Crea<T>(Identity id, T aggregate, byte[] contenuto, string nomeFile)
		where T : AggregateRoot
	{
		// typeof(T) is the compile-time type argument, so a Centro passed as AggregateRoot stores
		// "AggregateRoot".
		return new Allegato(id, aggregate.Id, typeof(T).Name, contenuto, nomeFile);
	}
}
