/*
 * Tests factories that validate their input: invalid data must raise a ValidationException, while
 * valid data builds the aggregate. Unlike the static fixtures, these fields are per instance, and
 * xUnit creates a new instance for each test, so each test starts with an empty in-memory
 * repository. Master checks read their template and check models from that repository. A test must
 * therefore store the models and then build a scheda whose template lists them, in the order the
 * result is expected to keep.
 */
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using Priberex.DmcPlus.CentroServizi.Factories;
using Priberex.DmcPlus.CentroServizi.InMemory;
using Priberex.DmcPlus.CentroServizi.Services;
using System.ComponentModel.DataAnnotations;

namespace Priberex.DmcPlus.CentroServizi.Tests;

public partial class FactoryTests
{
	private readonly ModelloControlloMasterCheckFactory modelli = new(new ModelloControlloMasterCheckValidator());
	private readonly ClienteFactory clienti = new(new ClienteValidator());
	private readonly InMemoryMasterCheckRepository repository = new();
	/// <summary>
	/// One parsed code is reused for every check model built in these tests.
	/// </summary>
	private readonly CodiceControlloMasterCheck codice = CodiceControlloMasterCheck.Parse("OL");

	/// <summary>
	/// Each read builds a fresh factory, but all of them share the same repository, passed twice
	/// because it serves both template and model lookups.
	/// </summary>
	private MasterCheckFactory MasterChecks => new(new MasterCheckValidator(), repository, repository);

	/// <summary>
	/// Stores a template listing the given models' Ids in order, and returns a scheda that points
	/// to it. The models themselves are not stored here: FindByTemplate skips Ids missing from the
	/// repository, so callers add them first. With no arguments the template is empty.
	/// </summary>
	private SchedaDiLavoro Scheda(params ModelloControlloMasterCheck[] modelliTemplate)
	{
		var template = new TemplateMasterCheck(Identity.NewIdentity(), modelliTemplate.Select(x => x.Id));
		repository.Add(template);
		return new SchedaDiLavoro(Identity.NewIdentity(), template.Id);
	}

	[Fact]
	public async Task Cliente_B2CEB2B_ConOSenzaCodiciCrmErp()
	{
		var b2c = await clienti.CreaB2CAsync(Centro, new AnagraficaClienteB2C("Anna", "Verdi"));
		var b2b = await clienti.CreaB2BAsync(Centro, new AnagraficaClienteB2B(new RagioneSociale("Flotta Spa"), new PartitaIva("09876543210")), new CodiceEsterno("CRM1").ToMaybe(), Maybe<CodiceEsterno>.Nothing);

		// A B2C client has only AnagraficaB2C, so AnagraficaB2B is expected to be Nothing.
		Assert.Equal((Centro.Id, "Verdi", null), (b2c.IdCentro, Valore(b2c.AnagraficaB2C).Cognome, Valore(b2c.AnagraficaB2B)));
		// A CRM code was given and an ERP code was not, so ErpId comes back as null.
		Assert.Equal(("Flotta Spa", "CRM1", null), (Valore(b2b.AnagraficaB2B).RagioneSociale.Valore, Valore(b2b.CrmId).Valore, Valore(b2b.ErpId)));
	}

	[Fact]
	public async Task ConfigurazioneCentro_UnaImpostazioneSmsDisabilitataPerTipo()
	{
		var configurazione = await new ConfigurazioneCentroFactory(new ConfigurazioneCentroValidator()).Crea(Centro, Template);

		// The factory must create one SMS setting per type, all disabled: the disabled ones, in
		// order, must equal GetAll() exactly, with nothing missing or repeated.
		Assert.Equal(TipoNotificaSms.GetAll(), configurazione.ConfigurazioniNotificheSms.Where(x => !x.Abilitata).Select(x => x.Tipo));
		Assert.Equal((Centro.Id, Template.Id), (configurazione.IdCentro, configurazione.IdTemplateMasterCheckPredefinito));
	}

	[Fact]
	public async Task ModelloControllo_SiNo_ConValori_Entrambi_Etichetta()
	{
		var esito = new EsitoNegativoModelloControlloMasterCheck("Rabbocco").ToMaybe();
		var valore = new ModelloValoreControlloMasterCheck("Livello", "mm");
		// This is the only model given a centre, so only it is expected to carry Centro.Id; the
		// others have a null IdCentro.
		var siNo = await modelli.ControlloSiNoAsync(Centro.ToMaybe(), codice, "Olio", "Livello", esito, true, CategoriaControlloMasterCheck.Altro, CategoriaLavoro.Altro);
		var conValori = await modelli.ControlloConControlliValoreAsync(Maybe<Centro>.Nothing, codice, "Olio", "Livello", valore, false, CategoriaControlloMasterCheck.Altro, CategoriaLavoro.Altro);
		var entrambi = await modelli.ControlloSiNoConControlliValoreAsync(Maybe<Centro>.Nothing, codice, "Olio", "Livello", esito, valore, false, CategoriaControlloMasterCheck.Altro, CategoriaLavoro.Altro);
		var etichetta = await modelli.ControlloEtichettaAsync(Maybe<Centro>.Nothing, codice, "Sezione", "Motore");

		// SiNo has an outcome but no Valore, and its Standard is expected false.
		Assert.Equal((Centro.Id, true, null, false), (Valore(siNo.IdCentro), siNo.ConEsitoSiNo, Valore(siNo.Valore), siNo.Standard));
		Assert.Equal((null, false, valore), (Valore(conValori.IdCentro), conValori.ConEsitoSiNo, Valore(conValori.Valore)));
		// Passing both an outcome and a value sets ConEsitoSiNo and keeps the value.
		Assert.Equal((true, valore), (entrambi.ConEsitoSiNo, Valore(entrambi.Valore)));
		Assert.Equal(TipoModelloControlloMasterCheck.Etichetta, etichetta.Tipo);
	}

	[Fact]
	public async Task ModelliControlloStandard_PneumaticiFreniLampade()
	{
		// The three awaits run in order, so the expected codes follow the call order: PN, FR, LA.
		ModelloControlloMasterCheck[] standard = [await modelli.ControlloPneumaticiAsync(), await modelli.ControlloFreniAsync(), await modelli.ControlloLampadeAsync()];

		Assert.Equal(["PN", "FR", "LA"], standard.Select(x => x.Codice.Valore));
		// Standard models must be flagged Standard and must belong to no centre.
		Assert.All(standard, x => Assert.True(x.Standard && Valore(x.IdCentro) is null));
	}

	[Fact]
	public async Task MasterCheck_DaiModelliDelTemplateDellaScheda()
	{
		ModelloControlloMasterCheck[] standard = [await modelli.ControlloLampadeAsync(), await modelli.ControlloPneumaticiAsync()];
		// The models are stored before Scheda builds the template, so FindByTemplate can return
		// them.
		Array.ForEach(standard, repository.Add);
		var scheda = Scheda(standard);

		var masterCheck = Valore(await MasterChecks.TryCrea(scheda));

		Assert.Equal(scheda.Id, masterCheck.IdSchedaDiLavoro);
		// The master check must list the models in the template's order, Lampade before
		// Pneumatici.
		Assert.Equal(standard.Select(x => x.Id), masterCheck.IdsModelliControllo);
	}

	[Fact]
	public async Task Validatori_RifiutanoCampiVuotiETipoSmsMancante()
	{
		// Skip(1) leaves out the first SMS type, so the configuration lacks one type and must be
		// refused.
		var impostazioni = TipoNotificaSms.GetAll().Skip(1).Select(x => new ConfigurazioneNotificaSms(x, "", false, 0, default, default));

		// A label made only of a space counts as empty.
		await Assert.ThrowsAsync<ValidationException>(() => modelli.ControlloEtichettaAsync(Maybe<Centro>.Nothing, codice, " ", "Motore"));
		await Assert.ThrowsAsync<ValidationException>(() => clienti.CreaB2CAsync(Centro, new AnagraficaClienteB2C("Anna", "")));
		// The validator is called directly on an aggregate made with its constructor, because the
		// factory itself always supplies every type.
		await Assert.ThrowsAsync<ValidationException>(() => new ConfigurazioneCentroValidator().ValidateAsync(new ConfigurazioneCentro(Identity.NewIdentity(), Centro, Template, impostazioni)));
	}

	[Fact]
	public async Task MasterCheck_TemplateSconosciutoDaNothing_TemplateSenzaModelliERifiutato()
	{
		// The scheda points to a template Id never stored, so TryCrea gives Nothing rather than
		// throwing.
		Assert.Null(Valore(await MasterChecks.TryCrea(new SchedaDiLavoro(Identity.NewIdentity(), Identity.NewIdentity()))));
		// A stored template with no models throws instead of giving Nothing, unlike an unknown
		// template.
		await Assert.ThrowsAsync<ValidationException>(() => MasterChecks.TryCrea(Scheda()));
	}
}
