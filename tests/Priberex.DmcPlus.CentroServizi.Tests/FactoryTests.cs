/*
 * Checks that each plain factory builds its aggregate or entity from its arguments, keeping values
 * as passed and holding other aggregates only by Id. The shared fixtures are static and built
 * once, each from the one before: Proprieta feeds Centro, Centro feeds Addetto and Ponte, and
 * Categoria feeds Faq. Every test reads fields into a tuple and compares it with one expected
 * tuple, so a single Assert.Equal checks several fields and reports all of them on failure. Valore
 * turns each Maybe into a plain value first.
 */
using NodaTime;
using Priberex.DddInfrastructure.Core;
using Priberex.DmcPlus.CentroServizi.Contracts.QueryParameters;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Aggregates;
using Priberex.DmcPlus.CentroServizi.Domain.Model.Entities;
using Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;
using Priberex.DmcPlus.CentroServizi.Factories;
using System.Globalization;

namespace Priberex.DmcPlus.CentroServizi.Tests;

public partial class FactoryTests
{
	/// <summary>
	/// Static initializers run in the order they are written, so this must stay above Centro; moved
	/// below, Centro would be built while Proprieta is still null.
	/// </summary>
	private static readonly Proprieta Proprieta = new ProprietaFactory().Crea(new CodiceProprieta("P1"), new RagioneSociale("Gomme Srl"), new PartitaIva("01234567890"));
	/// <summary>
	/// Of the optional contacts, only Email is given. The lone bool argument is true, which
	/// Centro_RiferisceLaProprieta expects back as UsaVersioneLight.
	/// </summary>
	private static readonly Centro Centro = new CentroFactory().Crea(Proprieta, new CodiceCentro("C1"), new NomeCentro("Milano"), Maybe<string>.Nothing, new Recapito("Via Roma 1", "Milano"), Maybe<string>.Nothing, new Email("c1@example.com").ToMaybe(), Maybe<string>.Nothing, true, Maybe<string>.Nothing, Maybe<string>.Nothing, Maybe<string>.Nothing);
	private static readonly Addetto Addetto = new AddettoFactory().Crea(Centro, "Mario", "Rossi", RuoloAddetto.Tecnico);
	private static readonly Ponte Ponte = new PonteFactory().Crea(Centro, "Ponte 1");
	private static readonly CategoriaFaq Categoria = new CategoriaFaqFactory().Crea("Officina", new ColoreEsadecimale("#FFFFFF"), new ColoreEsadecimale("#000000"));
	/// <summary>
	/// A template with no check models, used only where a template's Id is needed; the master-check
	/// tests build their own templates, because an empty one is rejected.
	/// </summary>
	private static readonly TemplateMasterCheck Template = new(Identity.NewIdentity(), []);
	/// <summary>
	/// Takes Categoria.Id, so Categoria has to be initialized above it.
	/// </summary>
	private static readonly Faq Faq = new FaqFactory().Crea("Come?", "Così.", new LocalDate(2026, 3, 1), Maybe<LocalDateTime>.Nothing, Maybe<LocalDateTime>.Nothing, [Categoria.Id], [new Link("https://example.com")], true);

	/// <summary>
	/// Unwraps a Maybe: a present value comes back as is, and Nothing comes back as default(T).
	/// That is null only for reference types; for int it is 0. A chained .Valore after it throws
	/// NullReferenceException on Nothing, so those assertions also require the value to be present.
	/// </summary>
	private static T Valore<T>(Maybe<T> maybe) => maybe.Match(x => x, default(T));

	[Fact]
	public void Proprieta_TieneCodiceRagioneSocialePartitaIva()
	{
		Assert.Equal(("P1", "Gomme Srl", "01234567890"), (Proprieta.Codice.Valore, Proprieta.RagioneSociale.Valore, Proprieta.PartitaIva.Valore));
	}

	[Fact]
	public void Centro_RiferisceLaProprieta()
	{
		// The null in the expected tuple means Telefono came out as Nothing.
		Assert.Equal((Proprieta.Id, "c1@example.com", null, true), (Centro.IdProprieta, Valore(Centro.Email).Valore, Valore(Centro.Telefono), Centro.UsaVersioneLight));
	}

	[Fact]
	public void Addetto_RiferisceIlCentro()
	{
		Assert.Equal((Centro.Id, "Rossi", RuoloAddetto.Tecnico), (Addetto.IdCentro, Addetto.Cognome, Addetto.Ruolo));
	}

	[Fact]
	public void Ponte_RiferisceIlCentro()
	{
		Assert.Equal((Centro.Id, "Ponte 1"), (Ponte.IdCentro, Ponte.Nome));
	}

	[Fact]
	public void DispositivoAcquisizioneFirma_RiferisceIlCentro()
	{
		var dispositivo = new DispositivoAcquisizioneFirmaFactory().Crea(Centro, "Tablet", "segreta");

		// Name and password are expected back exactly as passed.
		Assert.Equal((Centro.Id, "Tablet", "segreta"), (dispositivo.IdCentro, dispositivo.Nome, dispositivo.Password));
	}

	[Fact]
	public void ConfigurazioneSistema_TieneLinguaETemplate()
	{
		var light = new TemplateMasterCheck(Identity.NewIdentity(), []);
		// Template goes in both the first and third template positions and light in the second, so
		// the expected tuple checks that the arguments are not swapped: positions one and three
		// give Template.Id, and position two gives light.Id.
		var configurazione = new ConfigurazioneSistemaFactory().Crea(CultureInfo.GetCultureInfo("it-IT"), Template, light, Template);

		Assert.Equal(("it-IT", Template.Id, light.Id, Template.Id), (configurazione.Lingua.Name, configurazione.IdTemplateMasterCheckPredefinito, configurazione.IdTemplateMasterCheckVersioneLight, configurazione.IdTemplateMasterCheckVersioneLightAbilitaProblemi));
	}

	[Fact]
	public void ModelloServizio_GlobaleSenzaCentro_PerCentroConIlSuoId()
	{
		var factory = new ModelloServizioFactory();
		// The global pneumatic-service factory sets no centre: IdCentro is Nothing, and Valore
		// makes it null. The category comes from the method, CambioStagionale from the last
		// argument, and the price 40m is kept.
		var globale = factory.CreaGlobalePerServiziPneumatici(new CodiceServizio("S1"), "Cambio gomme", "", new Importo(40m).ToMaybe(), true);
		// This overload has no flag, yet CambioStagionale is expected false; the price is Nothing
		// and is not asserted.
		var perCentro = factory.CreaPerCentroPerManutenzioneSmr(Centro, new CodiceServizio("S2"), "Tagliando", "", Maybe<Importo>.Nothing);

		Assert.Equal((null, CategoriaLavoro.ServiziPneumatici, true, 40m), (Valore(globale.IdCentro), globale.Categoria, globale.CambioStagionale, Valore(globale.PrezzoUnitario).Valore));
		Assert.Equal((Centro.Id, CategoriaLavoro.ManutenzioneSmr, false), (Valore(perCentro.IdCentro), perCentro.Categoria, perCentro.CambioStagionale));
	}

	[Fact]
	public void PacchettoServizi_GlobaleSenzaCentro_PerCentroConIlSuoId()
	{
		var factory = new PacchettoServiziFactory();

		// A global package has no centre, while a per-centre package carries Centro.Id.
		Assert.Null(Valore(factory.CreaGlobale(new CodicePacchettoServizi("PK1"), "Base", "").IdCentro));
		Assert.Equal(Centro.Id, Valore(factory.CreaPerCentro(Centro, new CodicePacchettoServizi("PK2"), "Plus", "").IdCentro));
	}

	[Fact]
	public void Lavoro_DaErpTieneCodiceRigaECategoriaErp_AManoIlCambioStagionale()
	{
		var factory = new LavoroFactory();
		// The ERP overload receives "GOMME", "ART-9" and row 3. Because Valore would turn a
		// missing int into 0, expecting 3 proves the row number was kept.
		var daErp = factory.Crea(CategoriaLavoro.Pneumatici, "GOMME".ToMaybe(), new CodiceEsterno("ART-9").ToMaybe(), "Pneumatico", Maybe<Note>.Nothing, 3.ToMaybe(), Maybe<Importo>.Nothing, Maybe<Quantita>.Nothing, Addetto.ToMaybe(), Maybe<Ponte>.Nothing);
		// The manual overload gets cambioStagionale true and no ERP data, so CodiceArticolo must
		// be Nothing.
		var aMano = factory.Crea(CategoriaLavoro.ServiziPneumatici, "Cambio", Maybe<Note>.Nothing, Maybe<Importo>.Nothing, Maybe<Quantita>.Nothing, Maybe<Addetto>.Nothing, Maybe<Ponte>.Nothing, true);

		Assert.Equal(("GOMME", "ART-9", 3, Addetto.Id, false), (Valore(daErp.CategoriaErp), Valore(daErp.CodiceArticolo).Valore, Valore(daErp.NumeroRiga), Valore(daErp.IdAddetto), daErp.CambioStagionale));
		Assert.Equal((null, true), (Valore(aMano.CodiceArticolo), aMano.CambioStagionale));
	}

	[Fact]
	public void LavoroAddizionale_RiferisceIlProblemaRilevato()
	{
		var problema = new ProblemaRilevato(Identity.NewIdentity(), "Pastiglie consumate");
		// ProblemaRilevato is built directly, without a factory; the work item is expected to keep
		// only its Id.
		var lavoro = new LavoroAddizionaleFactory().Crea(problema, CategoriaLavoro.Altro, "Pastiglie", new Note("urgente").ToMaybe(), Maybe<Importo>.Nothing, Maybe<Quantita>.Nothing, Maybe<Addetto>.Nothing, Maybe<Ponte>.Nothing);

		Assert.Equal((problema.Id, "Pastiglie", "urgente"), (lavoro.IdProblemaRilevato, lavoro.Descrizione, Valore(lavoro.Commento).Valore));
	}

	[Fact]
	public void LavoroAggiuntoDaTecnico_TieneAddettoEPonte()
	{
		// Addetto and Ponte go in as objects and are expected back as IdAddetto and IdPonte.
		var lavoro = new LavoroAggiuntoDaTecnicoFactory().Crea(CategoriaLavoro.Altro, "Rabbocco", Maybe<Note>.Nothing, Maybe<Importo>.Nothing, Maybe<Quantita>.Nothing, Addetto.ToMaybe(), Ponte.ToMaybe());

		Assert.Equal((Addetto.Id, Ponte.Id, "Rabbocco"), (Valore(lavoro.IdAddetto), Valore(lavoro.IdPonte), lavoro.Descrizione));
	}

	[Fact]
	public void MarcaPneumatico_TieneLaMarca()
	{
		Assert.Equal("Pirelli", new MarcaPneumaticoFactory().Crea("Pirelli").Marca);
	}

	[Fact]
	public void CategoriaFaq_TieneNomeEColori()
	{
		// The first colour passed is the background (#FFFFFF) and the second is the text colour
		// (#000000).
		Assert.Equal(("Officina", "#FFFFFF", "#000000"), (Categoria.Nome, Categoria.ColoreSfondo.Valore, Categoria.ColoreTesto.Valore));
	}

	[Fact]
	public void Faq_RiferisceLeCategorie()
	{
		// Single() also requires exactly one category and one link; zero or several would throw
		// before the comparison.
		Assert.Equal((Categoria.Id, "Come?", "https://example.com", true), (Faq.IdsCategorie.Single(), Faq.Titolo, Faq.Links.Single().Url, Faq.ContieneVideo));
	}

	[Fact]
	public void LetturaFaq_RiferisceCentroEFaq()
	{
		var lettura = new LetturaFaqFactory().Crea(Centro, Faq);

		Assert.Equal((Centro.Id, Faq.Id), (lettura.IdCentro, lettura.IdFaq));
	}

	[Fact]
	public void Allegato_TieneIdETipoDelProprietario()
	{
		// The two bytes give a Contenuto length of 2, and TipoAggregato is expected to be "Ponte",
		// the owner's type name.
		var allegato = new AllegatoFactory().Crea(Ponte, [1, 2], "foto.jpg");

		Assert.Equal((Ponte.Id, "Ponte", "foto.jpg", 2), (allegato.IdAggregato, allegato.TipoAggregato, allegato.NomeFile, allegato.Contenuto.Length));
	}

	[Fact]
	public void InvioNotificaSms_RiferisceLAggregato()
	{
		// Only the owner's Id and the notification type are asserted; the instant, the flag and
		// the "{}" text are not checked.
		var invio = new InvioNotificaSmsFactory().Crea(Centro, TipoNotificaSms.VeicoloPronto, Instant.FromUnixTimeSeconds(0), true, "{}");

		Assert.Equal((Centro.Id, TipoNotificaSms.VeicoloPronto), (invio.IdAggregato, invio.TipoNotifica));
	}

	[Fact]
	public void Esportazioni_TengonoNomeTipoEParametriJsonConDateIso()
	{
		var factory = new LongRunningOperationFactory();
		// Nome is expected to equal the factory method's name, and TipoParametri records the
		// query-parameter type.
		var schede = factory.EsportazioneSchedeCsv(new ExportSchedaDiLavoroQueryParameters(new LocalDate(2026, 1, 1), new LocalDate(2026, 1, 31)));
		var ordini = factory.EsportazioneOrdiniDiLavoroExcel(new ExportOrdineDiLavoroQueryParameters(new LocalDate(2026, 2, 1), new LocalDate(2026, 2, 28)));

		// Parametri is compared as an exact string, so property names must be camelCase, ordered
		// dataDa then dataA, with no spaces. Dates are ISO: LocalDate(2026, 1, 1) becomes
		// "2026-01-01".
		Assert.Equal(("EsportazioneSchedeCsv", typeof(ExportSchedaDiLavoroQueryParameters), "{\"dataDa\":\"2026-01-01\",\"dataA\":\"2026-01-31\"}"), (schede.Nome, schede.TipoParametri, schede.Parametri));
		Assert.Equal(("EsportazioneOrdiniDiLavoroExcel", "{\"dataDa\":\"2026-02-01\",\"dataA\":\"2026-02-28\"}"), (ordini.Nome, ordini.Parametri));
	}
}
