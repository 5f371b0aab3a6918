/*
 * Records a sign-out with its time and end location tag and points to the matching sign-in. The
 * copy also clones that sign-in when it is present.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Eos;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class DienstAbmeldung : ICloner<DienstAbmeldung>
{
  public DienstAnmeldung DienstAnmeldung { get; set; }

  public DateTime? AbmeldeZeitpunkt { get; set; }

  public string EndLocationTagId { get; set; }

  public DienstAbmeldung DeepClone()
  {
    return new DienstAbmeldung
    {
      DienstAnmeldung = DienstAnmeldung?.DeepClone(),
      AbmeldeZeitpunkt = AbmeldeZeitpunkt,
      EndLocationTagId = EndLocationTagId
    };
  }
}
