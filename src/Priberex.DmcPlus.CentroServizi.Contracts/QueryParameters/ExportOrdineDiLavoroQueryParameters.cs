/*
 * Pairs two NodaTime calendar dates, DataDa and DataA, as export query parameters.
 */
using NodaTime;

namespace Priberex.DmcPlus.CentroServizi.Contracts.QueryParameters;

public sealed record ExportOrdineDiLavoroQueryParameters(LocalDate DataDa, LocalDate DataA);
