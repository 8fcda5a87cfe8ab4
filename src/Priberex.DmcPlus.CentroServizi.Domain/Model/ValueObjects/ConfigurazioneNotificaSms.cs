/*
 * Describes one SMS notification type's settings: its text, an enabled flag, a delay in minutes,
 * and a LocalTime sending window.
 */
using NodaTime;

namespace Priberex.DmcPlus.CentroServizi.Domain.Model.ValueObjects;

public sealed record ConfigurazioneNotificaSms(TipoNotificaSms Tipo, string Testo, bool Abilitata, int MinutiRitardoInvio, LocalTime OrarioInizioInvio, LocalTime OrarioFineInvio);
