/*
 * Wraps a centre code string in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record CodiceCentro(string Valore);
