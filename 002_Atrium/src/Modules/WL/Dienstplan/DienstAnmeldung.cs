/*
 * Records a sign-in for a shift, with its Guid id, serial number, time and start location tag.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Atrium.Modules.WL.AusruestungsVerwaltung;
using Eos;
using Eos.Collections;
using MessagePack;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class DienstAnmeldung : ICloner<DienstAnmeldung>
{
  public Guid DienstAnmeldungsId { get; set; }

  public Dienst Dienst { get; set; }

  public string SerienNummer { get; set; }

  public DateTime AnmeldeZeitpunkt { get; set; }

  public string StartLocationTagId { get; set; }

  /// <summary>
  /// The copy leaves Dienst unset, so cloning never walks back to the owning shift, whose own
  /// DeepClone calls this method.
  /// </summary>
  public DienstAnmeldung DeepClone()
  {
    return new DienstAnmeldung
    {
      AnmeldeZeitpunkt = AnmeldeZeitpunkt,
      DienstAnmeldungsId = DienstAnmeldungsId,
      SerienNummer = SerienNummer,
      StartLocationTagId = StartLocationTagId
    };
  }
}
