/*
 * Ereignis is an event record for the data broadcaster, targeted at users through UserIds. It
 * carries its own fields plus a list of EreignisNachricht payloads. IsForUser treats an empty or
 * null user list as addressed to everyone. IsValid lets an event expire one day after its
 * synchronisation time. EreignisNachricht and NachrichtEigenschaft are MessagePack-serialised, and
 * each message holds name/value string pairs that Create builds from arbitrary objects and
 * GetEigenschaft reads back by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Atrium.Modules.DatenBroadcaster;

namespace Atrium.Modules.Ereignisliste
{
  public sealed class Ereignis : 
    IUserSpecificDatenBroadcasterEntity,
    IDatenBroadcasterEntity,
    ITemporaryDatenBroadcasterEntity
  {
    #region DB Felder

    public int MandantId { get; set; }

    public int EreignisId { get; set; }

    public EreignisTyp Typ { get; set; }
    
    public DateTime Zeitpunkt { get; set; }

    public string Meldung { get; set; }

    public string Detailtext { get; set; }
    
    public List<EreignisNachricht> Nachrichten { get; set; }

    public DateTime? SynchronizationsZeitpunkt { get; set; }

    public string AccountName { get; set; }

    public string IpAddress { get; set; }

    public string ComputerName { get; set; }
    #endregion


    /// <summary>
    /// Starts empty, so a new event counts as addressed to every user until ids are added.
    /// </summary>
    public List<int> UserIds { get; set; } = new List<int>();

    public Ereignis()
    {
    }

    public Ereignis(
      int mandantId, 
      EreignisTyp typ, 
      DateTime zeitpunkt, 
      string meldung, 
      string detailText)
    {
      this.MandantId = mandantId;
      this.Typ = typ;
      this.Zeitpunkt = zeitpunkt;
      this.Meldung = meldung;
      this.Detailtext = detailText;
    }

    public bool HasEqualId(IDatenBroadcasterEntity entity)
    {
      // The cast requires the entity to be an Ereignis; any other type throws InvalidCastException
      // instead of returning false.
      return this.EreignisId == ((Ereignis)entity).EreignisId;
    }

    public bool IsForUser(int userId)
    {
      // With UserIds {3, 7}, user 7 gets true and user 5 gets false; with an empty or null list
      // every user gets true.
      bool result = (this.UserIds == null || this.UserIds.Count == 0)
        || this.UserIds.Contains(userId);

      return result;
    }

    public bool IsValid() 
    {
      // The lifted comparison yields false when SynchronizationsZeitpunkt is null, so an event
      // that was never synchronised is invalid. In local time, an event synchronised 20 hours ago
      // is valid and one synchronised 25 hours ago is not.
      return this.SynchronizationsZeitpunkt >= DateTime.Now.AddDays(-1);
    }
  }

  [MessagePackObject]
  public sealed class EreignisNachricht : IEquatable<EreignisNachricht>
  {
    /// <summary>
    /// The Key numbers fix each field's position in the serialised form, so renumbering them breaks
    /// reading data that was serialised earlier.
    /// </summary>
    [Key(0)]
    public Communication.AtriumModule ModuleName { get; set; }
    [Key(1)]
    public string SubModuleName { get; set; }
    [Key(2)]
    public List<NachrichtEigenschaft> Eigenschaften { get; set; }

    public EreignisNachricht()
    {
    }

    public EreignisNachricht(Communication.AtriumModule moduleName, string subModuleName, List<NachrichtEigenschaft> properties)
    {
      this.ModuleName = moduleName;
      this.SubModuleName = subModuleName;
      this.Eigenschaften = properties;
    }

    /// <summary>
    /// Gibt den Wert der Eigenschaft zurück
    /// </summary>
    /// <returns></returns>
    public string GetEigenschaft(string name)
    {
      // The name matches case-insensitively, and the first match wins if names repeat; an absent
      // name returns null.
      var result = this.Eigenschaften.Find(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));

      return result?.Wert;
    }

    /// <summary>
    /// A null value stays null; any other value goes through ToString(), so numbers and dates are
    /// formatted with the current culture.
    /// </summary>
    public static EreignisNachricht Create(Communication.AtriumModule moduleName, string subModuleName, (string name, object wert)[] eigenschaften)
    {
      return new EreignisNachricht
      {
        ModuleName = moduleName,
        SubModuleName = subModuleName,
        Eigenschaften = eigenschaften.Select(e => new NachrichtEigenschaft
        {
          Name = e.name,
          Wert = e.wert?.ToString()
        }).ToList()
      };
    }

    /// <summary>
    /// Only module and submodule, with the submodule ignoring case, decide equality, so two
    /// messages with different properties still count as equal.
    /// </summary>
    public bool Equals(EreignisNachricht other) => other != null && ModuleName == other.ModuleName && string.Equals(SubModuleName, other.SubModuleName, StringComparison.OrdinalIgnoreCase);

    public override int GetHashCode() => HashCode.Combine(ModuleName, SubModuleName);

    public static bool operator ==(EreignisNachricht left, EreignisNachricht right) => EqualityComparer<EreignisNachricht>.Default.Equals(left, right);

    public static bool operator !=(EreignisNachricht left, EreignisNachricht right) => !(left == right);

    public override bool Equals(object obj) => this.Equals(obj as EreignisNachricht);
  }

  [MessagePackObject]
  public sealed class NachrichtEigenschaft
  {
    [Key(0)]
    public string Name { get; set; }
    [Key(1)]
    public string Wert { get; set; }
  }
}
