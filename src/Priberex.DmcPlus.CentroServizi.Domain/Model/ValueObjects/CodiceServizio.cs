/*
 * Wraps a service code string in a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record CodiceServizio(string Valore);
