/*
 * Wraps an external system code string in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record CodiceEsterno(string Valore);
