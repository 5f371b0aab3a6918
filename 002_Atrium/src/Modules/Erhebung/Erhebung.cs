/*
 * Two plain data classes describe a survey entry: Erhebung and ErhebungDienstplan. Both carry the
 * same order, train, station, time, carriage and seat-group fields. They differ in how the Mandant
 * is held, in their status type, and in ErhebungDienstplan's extra Deleted flag. Neither class has
 * behaviour.
 */
using System;

namespace Atrium.Modules.Erhebung
{
  public sealed class Erhebung
  {
    public int Id { get; set; }

    public string Auftragsnummer { get; set; }

    public int Baustein { get; set; }

    public int Formular { get; set; }

    /// <summary>
    /// The Mandant is held as a string here, while ErhebungDienstplan uses the int MandantId.
    /// </summary>
    public string Mandant { get; set; }

    public int Hbd { get; set; }

    public int Zugnummer { get; set; }

    public DateTime Erhebungsdatum { get; set; }

    public int BahnhofAb { get; set; }

    public int BahnhofAn { get; set; }

    public DateTime Abfahrtszeit { get; set; }

    public DateTime Ankunftszeit { get; set; }

    public int Teilnetz { get; set; }

    public int Wagenklasse { get; set; }

    public string Lieferkennung { get; set; }

    public int Netzstudie { get; set; }

    public int Erhebungswagen { get; set; }

    public int Platzgruppengroese { get; set; }

    public int Platzgruppenlage { get; set; }

    public int Interviewernummer { get; set; }

    public ErhebungStatus Status { get; set; }
  }

  public sealed class ErhebungDienstplan
  {
    public int Id { get; set; }

    public int MandantId { get; set; }

    public string Auftragsnummer { get; set; }

    public int Baustein { get; set; }

    public int Formular { get; set; }

    public int Hbd { get; set; }

    public int Zugnummer { get; set; }

    public DateTime Erhebungsdatum { get; set; }

    public int BahnhofAb { get; set; }

    public int BahnhofAn { get; set; }

    public DateTime Abfahrtszeit { get; set; }

    public DateTime Ankunftszeit { get; set; }

    public int Teilnetz { get; set; }

    public int Wagenklasse { get; set; }

    public string Lieferkennung { get; set; }

    public int Netzstudie { get; set; }

    public int Erhebungswagen { get; set; }

    public int Platzgruppengroese { get; set; }

    public int Platzgruppenlage { get; set; }

    public int Interviewernummer { get; set; }

    /// <summary>
    /// A deletion flag stored on the record itself; Erhebung has no such field.
    /// </summary>
    public bool Deleted { get; set; }

    public ErhebungsStatusCode Status { get; set; }
  }
}
