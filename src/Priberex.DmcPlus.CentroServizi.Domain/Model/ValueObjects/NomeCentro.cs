/*
 * Wraps a centre name string in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record NomeCentro(string Valore);
