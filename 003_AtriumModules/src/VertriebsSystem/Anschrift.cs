/*
 * Holds one customer address that is valid from GueltigAb and optionally until GueltigBis; its
 * AnschriftArt decides which parts are shown. ToString reads the Art visibility flags to build a
 * comma-separated summary. Equality and hashing cover the address content and ignore Id,
 * MandantId, RV and DbOperation, comparing strings case-insensitively. Clone keeps the identity
 * fields, while CloneCopy goes through CopyDataFrom and then SetForInsert to make a content-only
 * copy for a new insert. CreateEmpty returns a blank, insert-ready address that starts today.
 */
using Atrium.Infrastructure.Database;
using Eos;
using System;
using Eos.Diagnostics;
using Eos.Domain.Annotations;
using ICloneable = System.ICloneable;
using System.Xml.Serialization;
using MessagePack;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
/// Stammdokument für Anschriften
/// </summary>
[MessagePackObject]
public sealed class Anschrift : DbEntity, ICloneable<Anschrift>, IEquatable<Anschrift>
{
    #region Property

    /// <summary>
    /// Anschrift ID
    /// </summary>
    [Key( 100 )]
    public int Id { get; set; }

    /// <summary>
    /// Mandant Id
    /// </summary>
    [Key( 101 )]
    public int MandantId { get; set; }

    /// <summary>
    /// ObjectKey
    /// </summary>
    [IgnoreMember]
    [JsonIgnore, XmlIgnore]
    public SerializeableTableRowId ObjectKey
    {
        // Builds a new row key on each read from the VTS_Anschrift table and its two key columns,
        // Anschrift_Id and Mandant_Id, and labels it with the Art display name. The ignore
        // attributes keep it out of MessagePack, JSON and XML.
        get { return new SerializeableTableRowId( "VTS_Anschrift", new DataParameter( "Anschrift_Id", Id ), new DataParameter( "Mandant_Id", MandantId ) ).SetItemName( Art.GetDisplayName() ); }
    }

    /// <summary>
    /// Gültig ab
    /// </summary>
    [Key( 102 )]
    public DateTime GueltigAb { get; set; }

    /// <summary>
    /// Gültig Bis
    /// </summary>
    [Key( 103 )]
    public DateTime? GueltigBis { get; set; }

    /// <summary>
    /// Anschriftenart
    /// </summary>
    [Key( 104 )]
    public AnschriftArt Art { get; set; }

    /// <summary>
    /// Strasse
    /// </summary>
    [Key( 105 )]
    [LocalizedStringLength( 50 )]
    [Display( Name = "Straße" )] 
    public string Strasse { get; set; }

    /// <summary>
    /// Hausnummer
    /// </summary>
    [Key( 106 )]
    [LocalizedStringLength( 30 )]
    [Display( Name = "Hausnummer" )] 
    public string HausNummer { get; set; }

    /// <summary>
    /// Hausnummerzusatz
    /// </summary>
    [Key( 107 )]
    [LocalizedStringLength( 30 )]
    [Display( Name = "Hausnummernzusatz" )]
    public string HausNummerZusatz { get; set; }

    /// <summary>
    /// Land
    /// </summary>
    [Key( 108 )]
    public Land Land { get; set; }

    /// <summary>
    /// Postleitzahl
    /// </summary>
    [Key( 109 )]
    [LocalizedStringLength( 5 )]
    public string Postleitzahl { get; set; }
        
    /// <summary>
    ///  Postfachnummer geändert nach ZahlWeg
    /// </summary>
    [Key( 110 )]
    [LocalizedStringLength( 20 )]
    [Display( Name = "Postfachnummer" )]
    public string PostfachNummer { get; set; }

    /// <summary>
    ///  WohnhaftBeiVorname wenn von Kunden Name abweicht
    /// </summary>
    [Key( 111 )]
    [LocalizedStringLength( 60 )]
    [Display( Name = "Wohnhaft bei Vorname" )]
    public string WohnhaftBeiVorname { get; set; }

    /// <summary>
    ///  WohnhaftBeiNachname wenn von Kunden Name abweicht
    /// </summary>
    [Key( 112 )]
    [LocalizedStringLength( 60 )]
    [Display( Name = "Wohnhaft bei Nachname" )]
    public string WohnhaftBeiNachname { get; set; }

    /// <summary>
    ///  WohnhaftBeiFirma wenn von Kunden Name abweicht
    /// </summary>
    [Key( 113 )]
    [LocalizedStringLength( 200 )]
    [Display( Name = "Wohnhaft bei Firma" )]
    public string WohnhaftBeiFirma { get; set; }

    /// <summary>
    /// Ort
    /// </summary>
    [Key( 114 )]
    [LocalizedStringLength( 50 )]
    public string Ort { get; set; }

    /// <summary>
    /// Gelöschte Felder
    /// </summary>
    [Key( 115 )]
    public bool IsDeleted { get; set; }

    /// <summary>
    /// Strasse, HausNr und HausNr-Zusatz
    /// </summary>
    [IgnoreMember]
    [JsonIgnore, XmlIgnore]
    public string StrasseHausNrHausNrZusatz
    {
        // Trim removes only the outer spaces. With Strasse "Hauptweg", HausNummer "5" and a null
        // Zusatz, "Hauptweg 5 " becomes "Hauptweg 5", but an empty HausNummer with Zusatz "a"
        // leaves "Hauptweg  a" with two inner spaces.
        get { return $"{Strasse} {HausNummer} {HausNummerZusatz}".Trim(); }
    }

    #endregion

    /// <summary>
    /// ToString
    /// </summary>
    public override string ToString()
    {
        // Art is checked first because every step below reads one of its visibility flags.
        Assert.NotNull( Art, nameof( Art ) );
        // The display name and the start date in the current culture's short date format are
        // always the first two segments.
        var infos = new List<string>
        {
            Art.GetDisplayName(),
            "Gültig ab: " + GueltigAb.ToShortDateString()
        };

        // Builds the place segment in the order country code, place, postcode. For example, "DE",
        // "Bonn" and "53111" give "DE-Bonn 53111", and with no place shown, "DE" and "53111" give
        // "DE- 53111".
        var laenderinfo = string.Empty;
        if ( Art.IsLandSichtbar && Land != null && !string.IsNullOrEmpty( Land.Code ) )
        {
            laenderinfo += Land.Code + "-";
        }

        if ( Art.IsOrtSichtbar && !string.IsNullOrEmpty( Ort ) )
        {
            laenderinfo += Ort;
        }

        if ( Art.IsPostleitzahlSichtbar && !string.IsNullOrEmpty( Postleitzahl ) )
        {
            laenderinfo += $" {Postleitzahl}";
        }

        // The segment is added even when it is empty, so the result then holds an empty entry
        // between two separators.
        infos.Add( laenderinfo );

        // Builds the street segment. Strasse "Hauptweg", HausNummer "5" and Zusatz "a" give
        // "Hauptweg 5/ a".
        var strasseinfo = string.Empty;
        if ( Art.IsStrasseSichtbar && !string.IsNullOrEmpty( Strasse ) )
        {
            strasseinfo += Strasse + " ";
        }

        if ( Art.IsHausNrSichtbar && !string.IsNullOrEmpty( HausNummer ) )
        {
            strasseinfo += HausNummer;
            // The Zusatz is considered only inside the house-number branch, so it never appears
            // without a shown, non-empty HausNummer.
            if ( Art.IsHausNrZusatzSichtbar && !string.IsNullOrEmpty( HausNummerZusatz ) )
            {
                strasseinfo += "/ " + HausNummerZusatz;
            }
        }

        // Like the place segment, this is added even when empty. If the street is shown but there
        // is no house number, it keeps a trailing space.
        infos.Add( strasseinfo );

        // The remaining segments are optional: each is added only when its flag is set and its
        // value is non-empty, in the order postbox, first name, last name, company.
        if ( Art.IsPostfachNummerSichtbar && !string.IsNullOrEmpty( PostfachNummer ) )
        {
            infos.Add( PostfachNummer );
        }

        if ( Art.IsWohnhaftBeiVornameSichtbar && !string.IsNullOrEmpty( WohnhaftBeiVorname ) )
        {
            infos.Add( WohnhaftBeiVorname );
        }

        if ( Art.IsWohnhaftBeiNachnameSichtbar && !string.IsNullOrEmpty( WohnhaftBeiNachname ) )
        {
            infos.Add( WohnhaftBeiNachname );
        }

        if ( Art.IsWohnhaftBeiFirmaSichtbar && !string.IsNullOrEmpty( WohnhaftBeiFirma ) )
        {
            infos.Add( WohnhaftBeiFirma );
        }

        return string.Join( ", ", infos );
    }

    #region Clone Objekt

    /// <summary>
    /// Clone
    /// </summary>
        
    public Anschrift Clone()
    {
        // Copies Id, MandantId and RV as well, so the clone stands for the same stored row.
        // DbOperation is not copied, and Art and Land are assigned as is, not cloned.
        var clone = new Anschrift
        {
            Id = Id,
            MandantId = MandantId,
            RV = RV,
            GueltigAb = GueltigAb,
            GueltigBis = GueltigBis,
            Art = Art,
            Strasse = Strasse,
            HausNummer = HausNummer,
            HausNummerZusatz = HausNummerZusatz,
            Land = Land,
            Postleitzahl = Postleitzahl,
            Ort = Ort,
            PostfachNummer = PostfachNummer,
            WohnhaftBeiVorname = WohnhaftBeiVorname,
            WohnhaftBeiNachname = WohnhaftBeiNachname,
            WohnhaftBeiFirma = WohnhaftBeiFirma,
            IsDeleted = IsDeleted
        };
        return clone;
    }

    /// <inheritdoc />
    object ICloneable.Clone()
    {
        // Routes the untyped interface call to the typed Clone.
        return Clone();
    }

    /// <summary>
    /// Clonen als Kopie für einen Neuinsert
    /// </summary>
        
    public Anschrift CloneCopy()
    {
        // CopyDataFrom leaves Id, MandantId and RV at the new instance's values, and SetForInsert
        // then marks the copy for a new insert. The source object itself is not changed.
        var clone = new Anschrift();
        clone.CopyDataFrom( this );
        clone.SetForInsert();
        return clone;
    }

    /// <summary>
    /// Daten in dieses Objekt kopieren
    /// </summary>
        
    public void CopyDataFrom( Anschrift toCopyFrom )
    {
        // Copies every field that Equals compares, so afterwards this.Equals(toCopyFrom) is true.
        // Id, MandantId, RV and DbOperation are not touched, so the target keeps its own identity.
        Assert.NotNull( toCopyFrom, nameof( toCopyFrom ) );
        Art = toCopyFrom.Art;
        GueltigAb = toCopyFrom.GueltigAb;
        GueltigBis = toCopyFrom.GueltigBis;
        Strasse = toCopyFrom.Strasse;
        HausNummer = toCopyFrom.HausNummer;
        HausNummerZusatz = toCopyFrom.HausNummerZusatz;
        Postleitzahl = toCopyFrom.Postleitzahl;
        Ort = toCopyFrom.Ort;
        Land = toCopyFrom.Land;
        PostfachNummer = toCopyFrom.PostfachNummer;
        WohnhaftBeiVorname = toCopyFrom.WohnhaftBeiVorname;
        WohnhaftBeiNachname = toCopyFrom.WohnhaftBeiNachname;
        WohnhaftBeiFirma = toCopyFrom.WohnhaftBeiFirma;
        IsDeleted = toCopyFrom.IsDeleted;
    }

    /// <summary>
    /// Erzeugt eine leere AnschriftObjekt
    /// </summary>
    public static Anschrift CreateEmpty()
    {
        // The strings start as empty rather than null, and GueltigAb is today. Art and Land stay
        // unset, so ToString and ObjectKey need Art assigned first.
        return new Anschrift
        {
            GueltigAb = DateTime.Today,
            GueltigBis = null,
            Strasse = string.Empty,
            HausNummer = string.Empty,
            HausNummerZusatz = string.Empty,
            Postleitzahl = string.Empty,
            Ort = string.Empty,
            PostfachNummer = string.Empty,
            WohnhaftBeiVorname = string.Empty,
            WohnhaftBeiNachname = string.Empty,
            WohnhaftBeiFirma = string.Empty,
            IsDeleted = false,
            DbOperation = DmlAction.Insert
    };
    }

    #endregion

    #region Equals

    /// <inheritdoc />
    public bool Equals(Anschrift? other)
    {
        // The identity fields and RV are not compared, so two rows with different Ids but the same
        // content are equal. Strings are compared ordinally ignoring case, so "hauptweg" equals
        // "Hauptweg", but null and "" differ. GueltigAb compares the full DateTime, time included;
        // Art and Land are compared with ==.
        return other is not null &&
               GueltigAb == other.GueltigAb &&
               GueltigBis == other.GueltigBis &&
               Art == other.Art &&
               string.Equals(Strasse, other.Strasse, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(HausNummer, other.HausNummer, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(HausNummerZusatz, other.HausNummerZusatz, StringComparison.OrdinalIgnoreCase) &&
               Land == other.Land &&
               string.Equals(Postleitzahl, other.Postleitzahl, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(Ort, other.Ort, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(PostfachNummer, other.PostfachNummer, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(WohnhaftBeiVorname, other.WohnhaftBeiVorname, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(WohnhaftBeiNachname, other.WohnhaftBeiNachname, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(WohnhaftBeiFirma, other.WohnhaftBeiFirma, StringComparison.OrdinalIgnoreCase) &&
               IsDeleted == other.IsDeleted;
    }
    /// <summary>
    /// Equals
    /// </summary>
    public override bool Equals( object? obj )
    {
        // A null argument or another type makes the cast yield null, and the typed Equals then
        // returns false.
        return Equals(obj as Anschrift);
    }

    /// <summary>
    /// GetHashCode
    /// </summary>
    public override int GetHashCode()
    {
        // Combines the fields one by one with unchecked int arithmetic that wraps on overflow.
        // Null strings contribute 0 instead of throwing.
        var hashCode = 631675866;
        // Hashes exactly the fields Equals compares, with the same case-insensitivity, so equal
        // addresses get equal hashes; a field added to Equals must be added here. The order
        // differs from Equals, which does not matter for equal inputs.
        hashCode = hashCode * -1521134295 + GueltigAb.GetHashCode();
        // A GueltigBis without a value hashes to 0.
        hashCode = hashCode * -1521134295 + GueltigBis.GetHashCode();
        hashCode = hashCode * -1521134295 + EqualityComparer<AnschriftArt>.Default.GetHashCode( Art );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( Strasse );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( HausNummer );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( HausNummerZusatz );
        hashCode = hashCode * -1521134295 + EqualityComparer<Land>.Default.GetHashCode( Land );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( Postleitzahl );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( PostfachNummer );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( WohnhaftBeiVorname );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( WohnhaftBeiNachname );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( WohnhaftBeiFirma );
        hashCode = hashCode * -1521134295 + HashIgnoreCase( Ort );
        hashCode = hashCode * -1521134295 + IsDeleted.GetHashCode();
        return hashCode;
    }

    /// <summary>
    /// Gives case-insensitive string hashes that match the OrdinalIgnoreCase checks in Equals.
    /// </summary>
    private static int HashIgnoreCase( string? value )
    {
        // Null maps to 0 while "" gets the comparer's hash, which is consistent with Equals
        // treating them as different.
        return value is null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode( value );
    }

    /// <summary>
    /// == Operator
    /// </summary>
    public static bool operator ==( Anschrift? left, Anschrift? right )
    {
        // The default comparer returns true for two nulls and false for one null, and otherwise
        // calls the typed Equals.
        return EqualityComparer<Anschrift>.Default.Equals( left, right );
    }

    /// <summary>
    /// != Operator
    /// </summary>
    public static bool operator !=( Anschrift? left, Anschrift? right )
    {
        return !(left == right);
    }

    #endregion
}
