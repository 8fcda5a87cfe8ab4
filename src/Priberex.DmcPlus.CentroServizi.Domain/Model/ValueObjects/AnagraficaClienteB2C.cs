/*
 * Holds a private customer's first name and surname as a record.
 */
namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record AnagraficaClienteB2C(string Nome, string Cognome);
