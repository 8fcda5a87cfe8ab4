/*
 * Holds an address and its city as a record compared by value.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record Recapito(string Indirizzo, string Citta);
