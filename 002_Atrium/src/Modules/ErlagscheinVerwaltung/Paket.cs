/*
 * Paket holds an id, Dienstelle, label, assignment count and creation date. Paket<T> adds a typed
 * payload list that the constructor starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public class Paket
  {
    public int Id { get; set; }

    public Dienstelle Dienstelle { get; set; }

    public string Bezeichnung { get; set; }

    public int AnzahlZuordnungen { get; set; }

    public DateTime ErzeugungsDatum { get; set; }
  }

  public sealed class Paket<T> : Paket
  {
    public List<T> Payloads { get; set; }

    public Paket()
    {
      this.Payloads = new List<T>();
    }
  }
}
