/*
 * Models a detected problem as a plain entity with an Id and a description.
 */
using Priberex.DddInfrastructure.Core;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;

public class ProblemaRilevato(Identity id, string descrizione)
{
	public Identity Id { get; } = id;
	public string Descrizione { get; } = descrizione;
}
