/*
 * Creates LongRunningOperation records for export jobs, each storing an operation name string, the
 * parameter type and the query parameters serialized to JSON. All three methods share one static
 * serializer configuration, built once in the static constructor, so NodaTime values in the
 * parameters serialize the same way every time. The recorded type tells which class the stored
 * JSON was produced from, and two methods share the same parameter type but differ in the
 * operation name.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Factories;
using Priberex.DmcPlus.CentroServizi.Contracts.QueryParameters;
using NodaTime;
using NodaTime.Serialization.SystemTextJson;
using System.Text.Json;

namespace Priberex.DmcPlus.CentroServizi.Factories;

public class LongRunningOperationFactory : ILongRunningOperationFactory
{
	private static readonly JsonSerializerOptions options;

	static LongRunningOperationFactory()
	{
		// Web defaults give camelCase property names and case-insensitive reading; NodaTime
		// converters are then added, resolving time zones through the TZDB provider.
		options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
		options.ConfigureForNodaTime(DateTimeZoneProviders.Tzdb);
	}

	public LongRunningOperation EsportazioneSchedeExcel(ExportSchedaDiLavoroQueryParameters parameters)
	{
		var parametersString = JsonSerializer.Serialize(parameters, options);
		return new LongRunningOperation(Identity.NewIdentity(), "EsportazioneSchedeExcel", typeof(ExportSchedaDiLavoroQueryParameters), parametersString);
	}

	public LongRunningOperation EsportazioneSchedeCsv(ExportSchedaDiLavoroQueryParameters parameters)
	{
		var parametersString = JsonSerializer.Serialize(parameters, options);
		return new LongRunningOperation(Identity.NewIdentity(), "EsportazioneSchedeCsv", typeof(ExportSchedaDiLavoroQueryParameters), parametersString);
	}

	public LongRunningOperation EsportazioneOrdiniDiLavoroExcel(ExportOrdineDiLavoroQueryParameters parameters)
	{
		var parametersString = JsonSerializer.Serialize(parameters, options);
		return new LongRunningOperation(Identity.NewIdentity(), "EsportazioneOrdiniDiLavoroExcel", typeof(ExportOrdineDiLavoroQueryParameters), parametersString);
	}
}
