/*
 * Models one vehicle measurement record: raw measurement bytes, towing vehicle, trailer, driver,
 * holder, trip, station, dimensions, status flags and a list of selectable vehicle types. The
 * constructor creates the nested objects. DeepClone and Equals then read into them without null
 * checks. DeepClone rebuilds most nested records but shares some inner objects and arrays. Equals
 * compares only a chosen subset of fields, so records that differ elsewhere count as equal.
 * Zugfahrzeug and Überschreitung are small supporting types used by or alongside the record.
 */
using Eos;

namespace Atrium.Modules.Vkp;

/// <summary>
/// Ausgelesene Konfiguration von Fahrzeug Achsen, Messwerten aber auch extra infos wie Lenker , Fahrer , datum etc...
/// </summary>
public sealed class VkpKonfiguration : DbEntity, IEquatable<VkpKonfiguration>, ICloner<VkpKonfiguration>
{
    /// <summary>
    /// Creates every nested object, including the three Abmessung values and both Adresse objects,
    /// so code that reaches into them does not meet null on a fresh instance. Bemerkung and
    /// FahrzeugBezeichnung are not set here and stay null.
    /// </summary>
    public VkpKonfiguration()
    {
        Anhänger = new Anhänger();
        ZugFahrzeug = new Zugfahrzeug();
        Fahrt = new Fahrt();
        FahrzeugAbmessung = new FahrzeugAbmessung
        {
            AbmessungHöhe = new Abmessung(),
            AbmessungBreite = new Abmessung(),
            AbmessungLänge = new Abmessung()
        };
        Halter = new Halter
        {
            Adresse = new Adresse()
        };
        Lenker = new Lenker
        {
            Adresse = new Adresse()
        };
        MessStation = new MessStation();


        // An empty list lets the Fahrzeugtyp lookup and the loops in DeepClone and Equals run on a
        // new instance.
        FahrzeugTypen = new();

        // Starts as eight zero bytes. DeepClone copies the array reference, not its contents.
        FahrzeugdatenRV = new byte[8];
    }


    /// <summary>
    ///  Hohlraum voller Messwerte
    /// </summary>
    public byte[] Messdaten { get; set; }
    /// <summary>
    /// DeepClone assigns this array as is, just like Messdaten, so the source and the clone share
    /// one array.
    /// </summary>
    public byte[] FahrzeugZip { get; set; }

    
    /// <summary>
    /// Laufende Nummer der Berechnung (vom Server)
    /// </summary>
    public long Laufnummer { get; set; }

    /// <summary>
    /// Gefahrene Geschwindigkeit
    /// </summary>
    public double Geschwindigkeit { get; set; }

    /// <summary>
    /// Erfassungszeitpunkt
    /// </summary>
    public DateTime ErfassungsDatum { get; set; }
    /// <summary>
    /// DeepClone copies the change time and the user name, but Equals compares neither.
    /// </summary>
    public DateTime LetzteÄnderung { get; set; }
    public string LetzteÄnderungBenutzerName { get; set; }
    /// <summary>
    /// MessungGültig, AnlageGeeicht, AnlageKalibriert and FahrzeugId are copied by DeepClone but
    /// not compared by Equals, so records that differ only in these count as equal.
    /// </summary>
    public bool MessungGültig { get; set; }
    public bool AnlageGeeicht { get; set; }
    public bool AnlageKalibriert { get; set; }
    public Guid FahrzeugId { get; set; }

    /// <summary>
    /// Benutzeranmerkungen
    /// </summary>
    public string Bemerkung { get; set; }

    /// <summary>
    /// Builds a one-line preview of at most 25 characters.
    /// </summary>
    public string BemerkungKurz
    {
        get
        {
            // Replacing one char with another keeps the length, so quelleBemerkung.Length equals
            // Bemerkung.Length. A null Bemerkung throws NullReferenceException here.
            var quelleBemerkung = Bemerkung.Replace('\n', ' ');
            // Example: a 20-character remark is returned whole, with its line breaks turned into
            // spaces.
            if (quelleBemerkung.Length <= 25) return quelleBemerkung;
            // Example: a 30-character remark gives its first 22 characters plus "...", which is 25
            // characters. Both lengths exceed 25 at this point, so Math.Min always yields 22.
            return quelleBemerkung.Substring(0, Math.Min(Bemerkung.Length, 22)) + "...";
        }
    }
    /// <summary>
    /// Fahrzeug ist mit AktiveRV gesperrt
    /// </summary>
    public bool Abgeschlossen { get; set; }

    /// <summary>
    /// Konfiguration ist messtechnisch einwandfrei
    /// </summary>
    public bool Gültig => MessungGültig && AnlageGeeicht;

    public Zugfahrzeug ZugFahrzeug { get; set; }
    /// <summary>
    /// DeepClone copies only Vorhanden and Kennzeichen of the trailer, and Equals compares the same
    /// two.
    /// </summary>
    public Anhänger Anhänger { get; set; }
    /// <summary>
    /// Fahrzeugtyp returns the first entry of FahrzeugTypen with this Id, or null when no entry
    /// matches.
    /// </summary>
    public Guid FahrzeugTypId { get; set; }

    /// <summary>
    /// Der Ausgewählte Typ.
    /// </summary>
    public FahrzeugtypMessung Fahrzeugtyp =>
        FahrzeugTypen.Find(x => x.Id.Equals(FahrzeugTypId));

    /// <summary>
    /// Liste aller zur Auswahl stehenden Typen.
    /// </summary>
    public List<FahrzeugtypMessung> FahrzeugTypen { get; set; }

    /// <summary>
    /// Equals calls Equals on this string directly, so a null value throws there.
    /// </summary>
    public string FahrzeugBezeichnung { get; set; }
    public Lenker Lenker { get; set; }
    public Halter Halter { get; set; }
    public Fahrt Fahrt { get; set; }
    /// <summary>
    /// DeepClone rebuilds the station from four fields, and Equals ignores it.
    /// </summary>
    public MessStation MessStation { get; set; }
    /// <summary>
    /// Equals compares only ObjektStart and ObjektEnde of the dimensions.
    /// </summary>
    public FahrzeugAbmessung FahrzeugAbmessung { get; set; }
    public byte[] FahrzeugdatenRV { get; set; }
    /// <summary>
    /// DeepClone copies this value, but Equals does not compare it.
    /// </summary>
    public string SignaturHash { get; set; }

    /// <summary>
    /// Rebuilds ZugFahrzeug, Anhänger, Halter and Lenker with their Adresse, plus FahrzeugAbmessung
    /// and MessStation, as new objects. Fahrt, the three Abmessung values and the byte arrays are
    /// assigned as they are, so the clone shares them with the source. Each vehicle type is copied
    /// through its own DeepClone.
    /// </summary>
    public VkpKonfiguration DeepClone()
    {
        // The initializer reads into every nested object, so a source whose ZugFahrzeug, Anhänger,
        // Halter, Lenker, an Adresse, FahrzeugAbmessung or MessStation is null throws
        // NullReferenceException.
        var result = new VkpKonfiguration
        {
            AnlageGeeicht = AnlageGeeicht,
            Geschwindigkeit = Geschwindigkeit,
            SignaturHash = SignaturHash,
            AnlageKalibriert = AnlageKalibriert,
            FahrzeugZip = FahrzeugZip,
            ZugFahrzeug = new Zugfahrzeug
            {
                Stammnummer = ZugFahrzeug.Stammnummer,
                Kennzeichen = ZugFahrzeug.Kennzeichen,
                Land = ZugFahrzeug.Land
            },
            Anhänger = new Anhänger
            {
                Kennzeichen = Anhänger.Kennzeichen,
                Vorhanden = Anhänger.Vorhanden
            },
            Halter = new Halter
            {
                Adresse = new Adresse
                {
                    //Unverändert geklont
                    Hausnummer = Halter.Adresse.Hausnummer,
                    Hausnummernzusatz = Halter.Adresse.Hausnummernzusatz,
                    Ort = Halter.Adresse.Ort,
                    Strasse = Halter.Adresse.Strasse,
                    Plz = Halter.Adresse.Plz
                },
                Firma = Halter.Firma
            },
            Lenker = new Lenker
            {
                Adresse = new Adresse
                {
                    Hausnummer = Lenker.Adresse.Hausnummer,
                    Hausnummernzusatz = Lenker.Adresse.Hausnummernzusatz,
                    Ort = Lenker.Adresse.Ort,
                    Strasse = Lenker.Adresse.Strasse,
                    Plz = Lenker.Adresse.Plz
                },
                Name = Lenker.Name,
                Vorname = Lenker.Vorname
            },
            FahrzeugAbmessung = new FahrzeugAbmessung
            {
                ObjektStart = FahrzeugAbmessung.ObjektStart,
                ObjektEnde = FahrzeugAbmessung.ObjektEnde,
                AbmessungHöhe = FahrzeugAbmessung.AbmessungHöhe,
                AbmessungBreite = FahrzeugAbmessung.AbmessungBreite,
                AbmessungLänge = FahrzeugAbmessung.AbmessungLänge,

                RV = FahrzeugAbmessung.RV
            },
            MessStation = new MessStation
            {
                Seriennummer = MessStation.Seriennummer,
                Standort = MessStation.Standort,
                Strasse = MessStation.Strasse,
                StrassenMitteX = MessStation.StrassenMitteX
            },
            Laufnummer = Laufnummer,
            ErfassungsDatum = ErfassungsDatum,
            FahrzeugdatenRV = FahrzeugdatenRV,
            LetzteÄnderung = LetzteÄnderung,
            LetzteÄnderungBenutzerName = LetzteÄnderungBenutzerName,
            RV = RV,
            FahrzeugId = FahrzeugId,
            FahrzeugTypId = FahrzeugTypId,
            Abgeschlossen = Abgeschlossen,
            Bemerkung = Bemerkung,
            Fahrt = Fahrt,
            Messdaten = Messdaten,
            MessungGültig = MessungGültig,
            FahrzeugBezeichnung = FahrzeugBezeichnung,
            FahrzeugTypen = new()
        };

        // A null FahrzeugTypen on the source throws here. An empty list leaves the clone with an
        // empty list.
        foreach (var fahrzeugTyp in FahrzeugTypen)
        {
            result.FahrzeugTypen.Add(fahrzeugTyp.DeepClone());
        }

        return result;
    }

    /// <summary>
    /// Checks the type lists first, then a fixed set of names, addresses, ids and flags. Strings
    /// are compared ordinally, so case matters. Measurement bytes, dates, speed, station and
    /// validity flags are not compared. The argument other must not be null, because its
    /// FahrzeugTypen is read first.
    /// </summary>
    public bool Equals(VkpKonfiguration other)
    {
        // Example: own type ids {A, B} and other ids {A, A}. Both counts are 2 and A finds a
        // match, but B finds none, so the result is false. With duplicate ids, Find uses the first
        // match.
        if (other.FahrzeugTypen.Count != FahrzeugTypen.Count) return false;
        foreach (var fahrzeugTyp in FahrzeugTypen)
        {
            var otherFahrzeugTyp = other.FahrzeugTypen.Find(x => x.Id == fahrzeugTyp.Id);
            // When no match exists, ?. yields null, and "!= true" treats both null and false as a
            // mismatch.
            if (otherFahrzeugTyp?.Equals(fahrzeugTyp) != true) return false;
        }

        // The && chain stops at the first difference. Bemerkung and FahrzeugBezeichnung call
        // Equals on this instance's value, so a null there throws only if every earlier check
        // passed. A null on the other side just gives false.
        return
            string.Equals(ZugFahrzeug.Stammnummer, other.ZugFahrzeug.Stammnummer, StringComparison.Ordinal) &&
            string.Equals(ZugFahrzeug.Kennzeichen, other.ZugFahrzeug.Kennzeichen, StringComparison.Ordinal) &&
            string.Equals(ZugFahrzeug.Land, other.ZugFahrzeug.Land, StringComparison.Ordinal) &&

            string.Equals(Lenker.Vorname, other.Lenker.Vorname, StringComparison.Ordinal) &&
            string.Equals(Lenker.Name, other.Lenker.Name, StringComparison.Ordinal) &&
            Lenker.Adresse.Hausnummer == other.Lenker.Adresse.Hausnummer &&
            string.Equals(Lenker.Adresse.Hausnummernzusatz, other.Lenker.Adresse.Hausnummernzusatz,
                StringComparison.Ordinal) &&
            string.Equals(Lenker.Adresse.Ort, other.Lenker.Adresse.Ort, StringComparison.Ordinal) &&
            string.Equals(Lenker.Adresse.Plz, other.Lenker.Adresse.Plz, StringComparison.Ordinal) &&
            string.Equals(Lenker.Adresse.Strasse, other.Lenker.Adresse.Strasse, StringComparison.Ordinal) &&

            Halter.Adresse.Hausnummer == other.Halter.Adresse.Hausnummer &&
            string.Equals(Halter.Adresse.Hausnummernzusatz, other.Halter.Adresse.Hausnummernzusatz,
                StringComparison.Ordinal) &&
            string.Equals(Halter.Adresse.Ort, other.Halter.Adresse.Ort, StringComparison.Ordinal) &&
            string.Equals(Halter.Adresse.Plz, other.Halter.Adresse.Plz, StringComparison.Ordinal) &&
            string.Equals(Halter.Adresse.Strasse, other.Halter.Adresse.Strasse, StringComparison.Ordinal) &&
            string.Equals(Halter.Firma, other.Halter.Firma, StringComparison.Ordinal) &&
            FahrzeugTypId == other.FahrzeugTypId &&
            Anhänger.Vorhanden == other.Anhänger.Vorhanden &&
            string.Equals(Anhänger.Kennzeichen, other.Anhänger.Kennzeichen, StringComparison.Ordinal) &&
            Abgeschlossen == other.Abgeschlossen &&
            Bemerkung.Equals(other.Bemerkung, StringComparison.Ordinal) &&
            FahrzeugBezeichnung.Equals(other.FahrzeugBezeichnung, StringComparison.Ordinal) &&
            FahrzeugAbmessung.ObjektStart == other.FahrzeugAbmessung.ObjektStart &&
            FahrzeugAbmessung.ObjektEnde == other.FahrzeugAbmessung.ObjektEnde;
    }
}

/// <summary>
/// Towing vehicle data. DeepClone copies all three strings, and Equals compares all three
/// case-sensitively.
/// </summary>
public sealed class Zugfahrzeug
{
    public string Stammnummer { get; set; }
    public string Kennzeichen { get; set; }
    public string Land { get; set; }
}

/// <summary>
/// Messergebnis.
/// </summary>
public sealed class Überschreitung
{
    /// <summary>
    /// Eindeutige Id der Überschreitung
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// Index der Sortierung für die Anzeige nach Größe der Überschreitung.
    /// </summary>
    public int SortierungIndex { get; set; }
    
    public Quader Quader { get; set; }
    public double RelevanterMesswert { get; set; }
    /// <summary>
    /// Überschreitung durch den Bediener ausgeblendet
    /// </summary>
    public bool Ausgeblendet { get; set; }
    public AbmessungsTyp ÜberschreitungsTyp { get; set; }

    /// <summary>
    /// Example: type X and a Quader whose ToString gives Q produce "X-Überschreitung in Q". A null
    /// Quader leaves that part empty.
    /// </summary>
    public override string ToString()
    {
        return $"{ÜberschreitungsTyp}-Überschreitung in {Quader}";
    }

    /// <summary>
    /// Compares only SortierungIndex, RelevanterMesswert and Ausgeblendet, ignoring Id, Quader and
    /// ÜberschreitungsTyp. The double uses ==, so NaN never equals NaN, and a null other throws.
    /// The method is not an override, so collections that use default equality do not call it.
    /// </summary>
    public bool Equals(Überschreitung other)
    {
        return
            SortierungIndex == other.SortierungIndex &&
            RelevanterMesswert == other.RelevanterMesswert &&
            Ausgeblendet == other.Ausgeblendet;
    }
}
