/*
 * Models one shift for an account, with sign-in and sign-out records, pending status changes and
 * checked-out equipment. Equality compares ids, statuses, places, start, end and the sign-in and
 * sign-out times. The hash combines a subset of these, so equal shifts hash alike. DeepClone
 * copies the core fields and clones the account and both sign records.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Atrium.Modules.WL.AusruestungsVerwaltung;
using Atrium.Modules.WL.PersonalStamm;

using Eos;
using Eos.Collections;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class Dienst : ICloner<Dienst>, IEquatable<Dienst>
{
  public WlAccount Account { get; set; }

  public DienstAnmeldung DienstAnmeldung { get; set; }

  public DienstAbmeldung DienstAbmeldung { get; set; }

  public DienstStatus? NeuerAnmeldeStatus { get; set; }

  public DienstStatus? NeuerAbmeldeStatus { get; set; }

  public List<AusruestungsItemErfassung> ErfassteAusruestung { get; set; }

  public int? WorkdayId { get; set; }

  public int WorkdaySummaryId { get; set; }

  public string Bezeichnung { get; set; }

  public string StartPlaceIdentifier { get; set; }

  public string EndPlaceIdentifier { get; set; }

  public DateTime Dienstdatum { get; set; }

  public DateTime? Beginn { get; set; }

  public DateTime? Ende { get; set; }

  /// <summary>
  /// Gives the time of day of Ende, or null when Ende is null; an Ende at 22:15 on any date gives
  /// 22:15:00.
  /// </summary>
  [XmlIgnore]
  public TimeSpan? EndeZeit => Ende?.TimeOfDay;

  [XmlIgnore]
  public TimeSpan? BeginnZeit => Beginn?.TimeOfDay;

  public bool AbschlussArbeiten { get; set; }

  public string Kommentar { get; set; }

  public Dienst DeepClone()
  {
    var dienst = new Dienst
    {
      Account = Account?.DeepClone(),
      AbschlussArbeiten = AbschlussArbeiten,
      Beginn = Beginn,
      Bezeichnung = Bezeichnung,
      Dienstdatum = Dienstdatum,
      Ende = Ende,
      WorkdayId = WorkdayId,
      WorkdaySummaryId = WorkdaySummaryId
    };

    // The sign-out and sign-in records are cloned only when present; otherwise they stay null on
    // the copy.
    if (DienstAbmeldung != null)
      dienst.DienstAbmeldung = DienstAbmeldung.DeepClone();

    if (DienstAnmeldung != null)
      dienst.DienstAnmeldung = DienstAnmeldung.DeepClone();

    return dienst;
  }

  /// <summary>
  /// Place identifiers compare ignoring case, so "Ab1" equals "AB1". A sign-in present on one side
  /// and missing on the other compares a time with null and is unequal, while both missing count as
  /// equal. Dienstdatum, Bezeichnung, Kommentar and Account take no part in the comparison.
  /// </summary>
  public bool Equals(Dienst other)
  {
    return other != null
      && other.WorkdayId == WorkdayId
      && other.WorkdaySummaryId == WorkdaySummaryId
      && other.NeuerAnmeldeStatus == NeuerAnmeldeStatus
      && other.NeuerAbmeldeStatus == NeuerAbmeldeStatus
      && string.Equals(other.StartPlaceIdentifier, StartPlaceIdentifier, StringComparison.OrdinalIgnoreCase)
      && string.Equals(other.EndPlaceIdentifier, EndPlaceIdentifier, StringComparison.OrdinalIgnoreCase)
      && other.Beginn == Beginn
      && other.Ende == Ende
      && other.DienstAnmeldung?.AnmeldeZeitpunkt == DienstAnmeldung?.AnmeldeZeitpunkt
      && other.DienstAbmeldung?.AbmeldeZeitpunkt == DienstAbmeldung?.AbmeldeZeitpunkt;
  }

  /// <summary>
  /// A null or a non-Dienst object turns into null through as, which the typed Equals reports as
  /// unequal.
  /// </summary>
  public override bool Equals(object obj) => Equals(obj as Dienst);

  /// <summary>
  /// The hash is built from the ids and times that take part in equality, so equal shifts hash alike.
  /// </summary>
  [SuppressMessage("Constrained by the type of the ID field.", "CA1065")]
  public override int GetHashCode() => HashCode.Combine(WorkdayId, WorkdaySummaryId, Beginn, Ende);
}
